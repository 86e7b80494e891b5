/*
 * Gives one measurement a view model whose constructor passes all four arguments to the base class
 * and calls Initialize only for an exact FreqCounterViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.FreqCounter
{
	public class FreqCounterViewModel : MeasurementViewModelBaseEx
	{
		public FreqCounterViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(FreqCounterViewModel))
				this.Initialize();
		}
	}
}
