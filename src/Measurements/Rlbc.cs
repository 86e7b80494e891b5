/*
 * Defers construction to the base view model, then checks GetType against RlbcMeasViewModel so
 * that Initialize runs only for that exact class.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Rlbc
{
	public class RlbcMeasViewModel : MeasurementViewModelBaseEx
	{
		public RlbcMeasViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(RlbcMeasViewModel))
				this.Initialize();
		}
	}
}
