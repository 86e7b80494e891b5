/*
 * Builds the view model for one measurement by passing everything to MeasurementViewModelBaseEx
 * and running Initialize only for this exact type.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.SweptSA
{
	public class SweptSAViewModel : MeasurementViewModelBaseEx
	{
		public SweptSAViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// An exact type match keeps Initialize from running here for derived types.
			if (this.GetType() == typeof(SweptSAViewModel))
				this.Initialize();
		}
	}
}
