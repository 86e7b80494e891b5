/*
 * Builds the ZigBee mode's view model and loads the measurement view model matching the
 * application's current measurement name. After Initialize, the constructor calls
 * CreateMeasurement. CreateMeasurement makes a child locator from the measurement's label, copies
 * "Center Frequency" into "Center Frequency UI" and maps one of five names to a view model. The
 * constructor loads the result only when it is not null.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Keysight.XFramework.Presentation;
using Xsa.Presentation;
using Agilent.SA.Display;
using Xsa.Model.Zigbee.Constants;
using Keysight.XFramework.Presentation.InterPlugin;
using Keysight.XFramework.Model.InterPlugin;

namespace Xsa.Presentation.ZigBee
{
	public class ZigBeeViewModel : ModeViewModelBaseEx
	{
		#region Initialize
		public ZigBeeViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{

			// Initialize is skipped here for derived types, while the measurement below is still
			// created for them.
			if (this.GetType() == typeof(ZigBeeViewModel))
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
			// A current measurement that does not implement IMeasurementEx yields null here, which
			// the chosen view model receives unchanged.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);
			// to make sure to get the frequency parameter
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];
			MeasurementViewModelBase view = null;
			// Use the current measurement name to create the specific ViewModel
			switch (name)
			{
				case "ACP":
					view = new Xsa.Presentation.Acp.ZigBeeAcpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "PST":
					view = new Xsa.Presentation.Ccdf.ZigBeeCcdfViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "SEM":
					view = new Xsa.Presentation.Sem.ZigBeeSemViewModel(meas, this, viewLocator, ServiceContext);
					break;

				case "CHP":
					view = new Xsa.Presentation.Chp.ZigBeeChpViewModel(meas, this, viewLocator, ServiceContext);
					break;

				// EVM is served by the demodulation view model ZigBeeDDemodMeasViewModel; any name
				// outside the five cases returns null with no log entry.
				case "EVM":
					view = new Xsa.Presentation.DDemod.ZigBeeDDemodMeasViewModel(meas, this, viewLocator, ServiceContext);
					break;
            }
			return view;
		}
	}
}
