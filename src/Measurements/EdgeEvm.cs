/*
 * One measurement view model: forwards its arguments to the base, then calls Initialize only when
 * the object is exactly an EdgeEvmViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.EdgeEvm
{
	public class EdgeEvmViewModel : MeasurementViewModelBaseEx
	{
		public EdgeEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(EdgeEvmViewModel))
				this.Initialize();
		}
	}
}
