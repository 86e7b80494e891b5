/*
 * Supplies a view model for one measurement by passing all four constructor arguments to
 * MeasurementViewModelBaseEx and calling Initialize only when the instance is exactly this type.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.SpotFrequency
{
	public class SpotFrequencyViewModel : MeasurementViewModelBaseEx
	{
		public SpotFrequencyViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// GetType gives the runtime type, so a subclass fails this test and its own
			// constructor must call Initialize.
			if (this.GetType() == typeof(SpotFrequencyViewModel))
				this.Initialize();
		}
	}
}
