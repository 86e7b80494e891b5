/*
 * Defines one measurement view model that constructs its base from its arguments and calls
 * Initialize only if the runtime type is CwcdmaViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Cwcdma
{
	public class CwcdmaViewModel : MeasurementViewModelBaseEx
	{
		public CwcdmaViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(CwcdmaViewModel))
				this.Initialize();
		}
	}
}
