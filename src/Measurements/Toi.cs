/*
 * Creates a measurement view model whose only logic is to call Initialize, after the base
 * constructor, when its runtime type matches exactly.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Toi
{
	public class ToiViewModel : MeasurementViewModelBaseEx
	{
		public ToiViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(ToiViewModel))
				this.Initialize();
		}
	}
}
