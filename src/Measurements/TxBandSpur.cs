/*
 * Provides a view model with no members of its own: the base does the construction, and Initialize
 * runs only for exact instances.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.TxBandSpur
{
	public class TxBandSpurViewModel : MeasurementViewModelBaseEx
	{
		public TxBandSpurViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A derived type fails this test and has to call Initialize from its own constructor.
			if (this.GetType() == typeof(TxBandSpurViewModel))
				this.Initialize();
		}
	}
}
