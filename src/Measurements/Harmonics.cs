/*
 * Declares one view model with no members but a constructor. It defers to the base and calls
 * Initialize only when the runtime type is HarmonicsViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Harmonics
{
	public class HarmonicsViewModel : MeasurementViewModelBaseEx
	{
		public HarmonicsViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(HarmonicsViewModel))
				this.Initialize();
		}
	}
}
