/*
 * Declares three view models with one shared constructor pattern. Each passes the four arguments
 * to MeasurementViewModelBaseEx, then calls Initialize only if the runtime type is exactly that
 * class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.QpskEvm
{
	public class C2kQpskEvmViewModel : MeasurementViewModelBaseEx
	{
		public C2kQpskEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A subclass of C2kQpskEvmViewModel has a different GetType result, so Initialize is
			// not called here.
			if (this.GetType() == typeof(C2kQpskEvmViewModel))
				this.Initialize();
		}
	}

	public class OnexEvQpskEvmViewModel : MeasurementViewModelBaseEx
	{
		public OnexEvQpskEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(OnexEvQpskEvmViewModel))
				this.Initialize();
		}
	}

	public class QpskEvmViewModel : MeasurementViewModelBaseEx
	{
		public QpskEvmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Runs after the base constructor, and at most once per construction.
			if (this.GetType() == typeof(QpskEvmViewModel))
				this.Initialize();
		}
	}
}
