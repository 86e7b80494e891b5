/*
 * Builds the W-CDMA mode's view model and loads the measurement view model matching the
 * application's current measurement name. After Initialize, the constructor calls
 * CreateMeasurement. CreateMeasurement derives a child locator from the measurement's label,
 * copies the data dictionary's "Center Frequency" entry into "Center Frequency UI" and maps the
 * name to one of fourteen view models. The constructor loads the result only when it is not null,
 * so an unlisted name loads nothing and logs nothing.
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
using Agilent.SA.Trace;
using Xsa.Model.Base;
using Xsa.Presentation.Oida;
using Xsa.Model.Wcdma.Constants;
using Xsa.Presentation.Wcdma.Constants;

namespace Xsa.Presentation.Wcdma
{
	public class WcdmaViewModel : ModeViewModelBaseEx
	{

		#region Initialize
		public WcdmaViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{

			// Only an exact WcdmaViewModel calls Initialize here; derived types skip it, but the
			// measurement below is still created.
			if (this.GetType() == typeof(WcdmaViewModel))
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
			// The as cast yields null, not an exception, when the current measurement lacks
			// IMeasurementEx, and that null goes to the view model.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);
			// to make sure to get the frequency parameter
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

			// The frequency copy above has already run even if no case matches and view stays
			// null.
			MeasurementViewModelBase view = null;
			// Use the current measurement name to create the specific ViewModel
			switch (name)
			{
				case "ACP":
					view = new Xsa.Presentation.Acp.WcdmaAcpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PST":
					view = new Xsa.Presentation.Ccdf.WcdmaCcdfViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SEM":
					view = new Xsa.Presentation.Sem.WcdmaSemViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "CHP":
					view = new Xsa.Presentation.Chp.WcdmaChpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "OBW":
					view = new Xsa.Presentation.Obw.WcdmaObwViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SPUR":
					view = new Xsa.Presentation.SpuriousEmission.WcdmaSpurViewModel(meas, this, viewLocator, ServiceContext);
					break;

                case "MON":
					view = new Xsa.Presentation.MonitorSpectrum.WcdmaMonitorSpectrumViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "WAV":
					view = new Xsa.Presentation.Waveform.WcdmaWaveformViewModel(meas, this, viewLocator, ServiceContext);
					break;

				// Each name maps to one view model; "CDP" builds CdpViewModel, while "Cdp" matches
				// nothing because the comparison is case-sensitive.
				case "CDP":
					view = new Xsa.Presentation.Cdp.CdpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PCON":
					view = new Xsa.Presentation.PowerControl.PowerControlViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "RHO":
					view = new Xsa.Presentation.Rho.RhoViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "EVMQ":
					view = new Xsa.Presentation.QpskEvm.QpskEvmViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "CWCD":
					view = new Xsa.Presentation.Cwcdma.CwcdmaViewModel(meas, this, viewLocator, ServiceContext);
					break;

				// The mixed-case "LPSTep" must match exactly; the GSM mode uses the same spelling
				// for its own list power step view model.
				case "LPSTep":
					view = new Xsa.Presentation.ListPowerStep.WcdmaListPowerStepViewModel(meas, this, viewLocator, ServiceContext);
					break;
			}

			// Null here means an unlisted name, and the constructor then skips LoadMeasurement.
			return view;
		}

	}

}
