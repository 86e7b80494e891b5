/*
 * Constructs a view model by deferring to the base class. The exact runtime-type check lets
 * Initialize run for PferViewModel itself, not for subclasses.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Pfer
{
	public class PferViewModel : MeasurementViewModelBaseEx
	{
		public PferViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(PferViewModel))
				this.Initialize();
		}
	}
}
