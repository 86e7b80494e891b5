/*
 * Builds the WLAN mode's view model and loads the measurement view model matching the
 * application's current measurement name. After Initialize, the constructor calls
 * CreateMeasurement. CreateMeasurement makes a child locator from the measurement's label, copies
 * the data dictionary's "Center Frequency" entry into "Center Frequency UI" and picks one of ten
 * view models by name. Any other name yields null, so nothing is loaded.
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
using Xsa.Model.Wlan.Constants;
using Xsa.DomainEditor;
using Xsa.Presentation.Wlan.Constants;
using System.Windows.Threading;

namespace Xsa.Presentation.WLAN
{
	public class WLANViewModel : ModeViewModelBaseEx
	{
		#region Initialize
		public WLANViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{

			// Initialize is skipped here for derived types, but the measurement is still created
			// and loaded for them.
			if (this.GetType() == typeof(WLANViewModel))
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
			// A current measurement that does not implement IMeasurementEx gives null here, which
			// is handed on unchanged to whichever view model is built.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);
			// to make sure to get the frequency parameter
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

			// The frequency copy above has already happened even when no case matches and view
			// stays null.
			MeasurementViewModelBase view = null;
			// Use the current measurement name to create the specific ViewModel
			switch (name)
			{
				// Names are compared case-sensitively; for example "FLAT" builds
				// WlanSpectralFlatnessViewModel while "Flat" matches nothing and returns null.
				case "CHP":
					view = new Xsa.Presentation.Chp.WLANChpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "WAV":
					view = new Xsa.Presentation.Waveform.WlanWaveformViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SPUR":
					view = new Xsa.Presentation.SpuriousEmission.WlanSpurViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "MON":
					view = new Xsa.Presentation.MonitorSpectrum.WlanMonitorSpectrumViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PST":
					view = new Xsa.Presentation.Ccdf.WlanCcdfViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "OBW":
					view = new Xsa.Presentation.Obw.WlanObwViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SEM":
					view = new Xsa.Presentation.Sem.WlanSemViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PVT":
					view = new Xsa.Presentation.Pvt.WlanPvtViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "EVM":
					view = new Xsa.Presentation.WlanEvm.WlanEvmViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "FLAT":
					view = new Xsa.Presentation.SpectralFlatness.WlanSpectralFlatnessViewModel(meas, this, viewLocator, ServiceContext);
					break;
			}
			// A null return is handled by the caller; the constructor simply skips
			// LoadMeasurement.
			return view;
		}
	}
}
