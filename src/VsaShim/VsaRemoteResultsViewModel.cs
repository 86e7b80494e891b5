/*
 * Results view model for the remote VSA measurement; it owns the remote dialog. Activation creates
 * the dialog once, attaches a host-name handler, and starts the inherited timer. On its tick, the
 * timer shows the dialog if the remote measurement is still loaded. A blank host name sets the
 * return flag and closes the dialog. On close, the measurement is stopped and, if the flag is set,
 * the previous mode is restored.
 */
using System;
using System.Windows.Threading;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.VsaShim
{
	internal class VsaRemoteResultsViewModel : VsaResultsViewModel
	{
		private RemoteDialogViewModel _remoteDialog;
		private IVsaConnectEvent _remoteVsa;

		public VsaRemoteResultsViewModel(string name, IViewDataEx viewData, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(name, viewData, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VsaRemoteResultsViewModel))
				Initialize();

			_remoteVsa = base.Measurement as IVsaConnectEvent;
		}

		#region Overrides

		protected override void Activated(object view)
		{
			base.Activated(view);

			if (_remoteDialog == null)
				_remoteDialog = new RemoteDialogViewModel(Measurement, this, ViewLocator.CreateChild("REMOTE", LocatorTokenFlags.None), ServiceContext);

			if (!_subscribedToVsa)
				SubscribeToVsa();

			_showVsaDialogTimer.IsEnabled = true;
			_showVsaDialogTimer.Start();
		}

		protected override void Deactivated(object view)
		{
			CloseVsaDialog();

			base.Deactivated(view);
		}

		protected override void ShowVsaDialog(object sender, EventArgs e)
		{
			if (VsaWpfUtil.IsRemoteVsaMeasLoaded())
				DialogService.ShowDialog(_remoteDialog, this, OnRemoteClosed, true);
			else
				UnsubscribeToVsa();

			_showVsaDialogTimer.IsEnabled = false;
			_showVsaDialogTimer.Stop();
		}

		protected override void CloseVsaDialog()
		{
			// The close is queued on the dispatcher rather than run inline, so it happens after
			// the current call returns.
			if (_remoteDialog != null && _remoteDialog.IsOpen)
				Dispatcher.BeginInvoke(new Action(() => { _remoteDialog.Close(); }));
		}

		#endregion

		protected override void SubscribeToVsa()
		{
			if (_remoteVsa != null)
			{
				_remoteVsa.HostNameChanged += OnVsaHostNameChanged;
				_subscribedToVsa = true;
			}
		}

		protected override void UnsubscribeToVsa()
		{
			if (_remoteVsa != null && _subscribedToVsa)
			{
				_remoteVsa.HostNameChanged -= OnVsaHostNameChanged;
				_subscribedToVsa = false;
			}
		}

		private void OnVsaHostNameChanged(object sender, VsaEventArgs<string> args)
		{
			// A blank or whitespace host name sets the return flag even when the dialog is not
			// open, and closes the dialog if it is open.
			if (string.IsNullOrWhiteSpace(args.Item) && _remoteDialog != null)
			{
				_returnToSAModeRequested = true;
				if (_remoteDialog.IsOpen)
					Dispatcher.BeginInvoke(new Action(() => { _remoteDialog.Close(); }));
			}
		}

		private void OnRemoteClosed()
		{
			IMeasurement measurement = base.Measurement;

			if (measurement != null)
				measurement.Stop();

			try
			{
				if (_returnToSAModeRequested)
					RevertToPrevMode();
			}
			finally
			{
				// The flag is cleared even if RevertToPrevMode throws, so a later close does not
				// revert again.
				_returnToSAModeRequested = false;
			}
		}
	}
}
