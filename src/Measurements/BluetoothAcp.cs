/*
 * Defines one measurement view model whose constructor forwards its arguments to
 * MeasurementViewModelBaseEx and calls Initialize only when the instance is exactly
 * BluetoothAcpViewModel.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.BluetoothAcp
{
	public class BluetoothAcpViewModel : MeasurementViewModelBaseEx
	{
		public BluetoothAcpViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(BluetoothAcpViewModel))
				this.Initialize();
		}
	}
}
