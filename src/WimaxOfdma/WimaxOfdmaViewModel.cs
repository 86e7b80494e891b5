/*
 * Builds the mobile WiMAX OFDMA mode's view model and loads the measurement view model matching
 * the application's current measurement name. After Initialize, the constructor calls
 * CreateMeasurement. CreateMeasurement makes a child locator from the measurement's label, copies
 * "Center Frequency" into "Center Frequency UI" in the data dictionary and chooses one of ten view
 * models by name. Unlike the other modes here, an unknown name is logged as an error before null
 * is returned and nothing is loaded.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Keysight.XFramework.Presentation;
using Xsa.Presentation;
using Agilent.SA.Display;
using Keysight.XFramework.Model.InterPlugin;
using Keysight.XFramework.Presentation.InterPlugin;
using System.Windows;
using System.Diagnostics;
using Agilent.SA.Trace;
using Xsa.Model.Base;
using Xsa.Presentation.Oida;
using Xsa.Model.WimaxOfdma.Constants;
using Agilent.SA.SystemInternal;

// Alias to resolve the conflict between these two namespaces for the Measurement Enumeration
using S = Xsa.Model.WimaxOfdma.Constants.WimaxOfdmaDownlinkMeasurementEnum;
using Xsa.Presentation.WimaxOfdma.MeasurementNames;

namespace Xsa.Presentation.WimaxOfdma
{
	public class WimaxOfdmaViewModel : ModeViewModelBaseEx
	{
		#region Initialize
		public WimaxOfdmaViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{

			// Initialize runs here only for an exact WimaxOfdmaViewModel; derived types still get
			// the measurement created and loaded.
			if (this.GetType() == typeof(WimaxOfdmaViewModel))
			{
				this.Initialize();
			}

			MeasurementViewModelBase vm = CreateMeasurement(this.Application.CurrentMeasurement.Name);
			if (vm != null)
			{
				LoadMeasurement(vm);
			}
		}

		protected void Initialize()
		{
			base.Initialize();
		}

		#endregion

		/// <summary>
		/// Create a new measurement for MainViewModel
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		private MeasurementViewModelBase CreateMeasurement(string name)
		{
			// Get the UIName string for the locator name  (if there are no spaces in it).
			string measLocatorName = this.Application.CurrentMeasurement.MeasurementInfo.Label;
			// meas is null when the current measurement does not implement IMeasurementEx, and is
			// passed on as is.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);
			// to make sure to get the frequency parameter
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];
			// The frequency copy above has already run even when view ends up null.
			MeasurementViewModelBase view = null;
			// Use the current measurement name to create the specific ViewModel
			switch (name)
			{
				case "ACP":
					view = new Xsa.Presentation.Acp.WimaxOfdmaAcpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PST":
					view = new Xsa.Presentation.Ccdf.WimaxOfdmaCcdfViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "CHP":
					view = new Xsa.Presentation.Chp.WimaxOfdmaChpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SEM":
					view = new Xsa.Presentation.Sem.WimaxOfdmaSemViewModel(meas, this, viewLocator, ServiceContext);
					break;

				// The spur case reuses C2kSpurViewModel, so changes to that class also affect this
				// mode.
				case "SPUR":
					view = new Xsa.Presentation.SpuriousEmission.C2kSpurViewModel(meas, this, viewLocator, ServiceContext);
					break;

            case "MON":
					view = new Xsa.Presentation.MonitorSpectrum.WimaxOfdmaMonitorSpectrumViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "WAV":
					view = new Xsa.Presentation.Waveform.WimaxOfdmaWaveformViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "OBW":
					view = new Xsa.Presentation.Obw.WimaxOfdmaObwViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "EVM":
					view = new Xsa.Presentation.Evm.WiMaxModulationAnalysisViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PVT":
					view = new Xsa.Presentation.Pvt.WiMaxPvtViewModel(meas, this, viewLocator, ServiceContext);
					break;



				// Any other name is published to MessageLogger as an error and view stays null; no
				// exception is thrown, so the constructor just loads nothing.
				default:
					MessageLogger.Instance.Publish("Unknown measurement name " + name + " ViewModel construction requested.", EventLogEntryType.Error);
					break;
			}
			// Null here always follows the logged error above.
			return view;
		}
	}
}
