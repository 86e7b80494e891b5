/*
 * Defines a single measurement view model with only a constructor, which passes its arguments to
 * the base and calls Initialize solely for exact BluetoothTxAnalysisViewModel instances.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.BluetoothTxAnalysis
{
	public class BluetoothTxAnalysisViewModel : MeasurementViewModelBaseEx
	{
		public BluetoothTxAnalysisViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(BluetoothTxAnalysisViewModel))
				this.Initialize();
		}
	}
}
