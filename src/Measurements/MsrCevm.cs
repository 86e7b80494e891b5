/*
 * Wraps a measurement in a view model. Base construction comes first, and Initialize runs
 * afterwards only for an exact MsrCevmViewModel, not subclasses.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.MsrCevm
{
	public class MsrCevmViewModel : MeasurementViewModelBaseEx
	{
		public MsrCevmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(MsrCevmViewModel))
				this.Initialize();
		}
	}
}
