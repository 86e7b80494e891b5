/*
 * Builds the GSM mode's view model and loads the measurement view model that matches the
 * application's current measurement name. After Initialize, the constructor calls
 * CreateMeasurement. CreateMeasurement builds a child locator from the measurement's label, copies
 * the data dictionary's "Center Frequency" entry into "Center Frequency UI" and picks a view model
 * by name. The constructor loads the result only when it is not null, so an unrecognised name
 * leaves the mode with no measurement.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Keysight.XFramework.Presentation;
using Xsa.Presentation;
using Agilent.SA.Display;
using Xsa.Presentation.Gsm.Constants;
using Keysight.XFramework.Model.InterPlugin;
using Keysight.XFramework.Presentation.InterPlugin;

namespace Xsa.Presentation.Gsm
{
	public class GsmViewModel : ModeViewModelBaseEx
	{
		#region Initialize
		public GsmViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{
			// Initialize runs here only when the object is exactly GsmViewModel; for a derived
			// type it is skipped here, though CreateMeasurement still runs below.
			if (this.GetType() == typeof(GsmViewModel))
			{
				this.Initialize();
			}
			// The switch compares names case-sensitively, so "TSPur" builds a view model while
			// "TSPUR" returns null and nothing is loaded.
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
			// The as cast gives null instead of throwing when the current measurement does not
			// implement IMeasurementEx, and that null is passed on unchanged to the chosen view
			// model.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);
			// to make sure to get the frequency parameter
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];
			MeasurementViewModelBase view = null;

			// Use the current measurement name to create the specific ViewModel
			switch (name)
			{
				case "TXP":
					view = new Xsa.Presentation.Txp.GsmTxpViewModel(meas, this, viewLocator, ServiceContext);
					break;

                case "MON":
					view = new Xsa.Presentation.MonitorSpectrum.GsmMonitorSpectrumViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "WAV":
					view = new Xsa.Presentation.Waveform.GsmWaveformViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PFER":
					view = new Xsa.Presentation.Pfer.PferViewModel(meas, this, viewLocator, ServiceContext);  
					break;

				// Several pairs share one view model: "EORF" and "ORFS" both build OrfsViewModel,
				// and the PVT and spur pairs below do the same.
				case "EORF":
				case "ORFS":
					view = new Xsa.Presentation.Orfs.OrfsViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "EEVM":
					view = new Xsa.Presentation.EdgeEvm.EdgeEvmViewModel(meas, this, viewLocator, ServiceContext);
					break;
				case "PVT":
				case "EPVT":
					view = new Xsa.Presentation.Pvt.EdgePvtViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "TSPur":
				case "ETSPur":
					view = new Xsa.Presentation.TxBandSpur.TxBandSpurViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "CGSM":
					view = new Xsa.Presentation.Cgsm.CgsmViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "LPSTep":
					view = new Xsa.Presentation.ListPowerStep.GsmListPowerStepViewModel(meas, this, viewLocator, ServiceContext);
					break;
			}

			return view;
		}

	}

}
