/*
 * A single measurement view model that adds only a constructor: base construction with the given
 * arguments, then Initialize for exact CustomOfdmMeasViewModel instances.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.CustomOfdm
{
	public class CustomOfdmMeasViewModel : MeasurementViewModelBaseEx
	{
		public CustomOfdmMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(CustomOfdmMeasViewModel))
				this.Initialize();
		}
	}
}
