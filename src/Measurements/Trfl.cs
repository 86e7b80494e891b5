/*
 * Passes construction to MeasurementViewModelBaseEx, then calls Initialize only if the object is
 * exactly this class and not a subclass.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Trfl
{
	public class TrflViewModel : MeasurementViewModelBaseEx
	{
		public TrflViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(TrflViewModel))
				this.Initialize();
		}
	}
}
