/*
 * Passes four arguments to MeasurementViewModelBaseEx, then runs Initialize at most once, and only
 * when GetType returns exactly PAvTViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.PAvT
{
	public class PAvTViewModel : MeasurementViewModelBaseEx
	{
		public PAvTViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(PAvTViewModel))
				this.Initialize();
		}
	}
}
