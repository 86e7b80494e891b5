/*
 * Defines one measurement view model whose constructor builds the base and runs Initialize only
 * for an instance of exactly ApdViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Emi.Apd
{
	public class ApdViewModel : MeasurementViewModelBaseEx
	{
		public ApdViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(ApdViewModel))
				this.Initialize();
		}
	}
}
