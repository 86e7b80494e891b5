/*
 * Builds a view model by passing four arguments to MeasurementViewModelBaseEx. Initialize follows
 * only if GetType is exactly ListSweepViewModel, not a subclass.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.ListSweep
{
	public class ListSweepViewModel : MeasurementViewModelBaseEx
	{
		public ListSweepViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(ListSweepViewModel))
				this.Initialize();
		}
	}
}
