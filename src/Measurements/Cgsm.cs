/*
 * One measurement view model whose constructor passes everything to the base and then calls
 * Initialize unless a derived type is being built.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Cgsm
{
	public class CgsmViewModel : MeasurementViewModelBaseEx
	{
		public CgsmViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(CgsmViewModel))
				this.Initialize();
		}
	}
}
