/*
 * Declares a view model whose constructor defers to the base class, then calls Initialize only if
 * the runtime type equals NR5GEvmMeasViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.NR5GEvm
{
	public class NR5GEvmMeasViewModel : MeasurementViewModelBaseEx
	{
		public NR5GEvmMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(NR5GEvmMeasViewModel))
				this.Initialize();
		}
	}
}
