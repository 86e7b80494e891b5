/*
 * Builds a view model through the base constructor and calls Initialize afterwards, skipping it
 * whenever a subclass of OrfsViewModel is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Orfs
{
	public class OrfsViewModel : MeasurementViewModelBaseEx
	{
		public OrfsViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(OrfsViewModel))
				this.Initialize();
		}
	}
}
