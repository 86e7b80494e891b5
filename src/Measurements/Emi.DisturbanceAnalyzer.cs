/*
 * One measurement view model with just a constructor, which passes its four arguments to the base
 * and calls Initialize only for exact DisturbanceAnalyzerViewModel instances.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Emi.DisturbanceAnalyzer
{
	public class DisturbanceAnalyzerViewModel : MeasurementViewModelBaseEx
	{
		public DisturbanceAnalyzerViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(DisturbanceAnalyzerViewModel))
				this.Initialize();
		}
	}
}
