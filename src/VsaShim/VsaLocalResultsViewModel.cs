/*
 * Results view model for the local VSA measurement; it owns the local dialog and a busy indicator.
 * Activation creates the dialog once, attaches handlers to the measurement and the dialog, and
 * starts the inherited timer. On its tick, the timer shows the dialog if the local measurement is
 * still loaded. When the dialog closes, the local application is disconnected and sent to the
 * background, and the previous mode is restored if the inherited return flag is set. Closes caused
 * by termination, a switch-mode request or CloseVsaDialog set that flag, and a close during
 * deactivation clears it.
 */
using System;
using System.Windows.Threading;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.VsaShim
{
	internal class VsaLocalResultsViewModel : VsaResultsViewModel
	{
		private XBusyIndicator _busyIndicator;
		private LocalDialogViewModel _localDialog;

		private ILocalVsa _localVsa;

		public VsaLocalResultsViewModel(string name, IViewDataEx viewData, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(name, viewData, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VsaLocalResultsViewModel))
				Initialize();

			// This is null when the measurement is not an ILocalVsa; SubscribeToVsa then returns
			// early, and OnLocalClosed skips the disconnect.
			_localVsa = base.Measurement as ILocalVsa;

			_busyIndicator = new XBusyIndicator();
		}

		#region Overrides

		protected override void Activated(object view)
		{
			base.Activated(view);

			// The dialog is created on first activation and reused after that, so its handlers and
			// log persist across activations.
			if (_localDialog == null)
				_localDialog = new LocalDialogViewModel(Measurement, this, ViewLocator.CreateChild("LOCAL", LocatorTokenFlags.None), ServiceContext);

			if (!_subscribedToVsa)
				SubscribeToVsa();

			_showVsaDialogTimer.IsEnabled = true;
			_showVsaDialogTimer.Start();
		}

		protected override void Deactivated(object view)
		{
			if (_busyIndicator != null && _busyIndicator.IsOpen)
				_busyIndicator.Close();

			if (_localDialog != null && _localDialog.IsOpen)
			{
				// Closing here clears the flag, so OnLocalClosed disconnects the application but
				// does not revert the mode.
				_returnToSAModeRequested = false;
				_localDialog.Close();
			}

			base.Deactivated(view);
		}

		protected override void ShowVsaDialog(object sender, EventArgs e)
		{
			if (VsaWpfUtil.IsLocalVsaMeasLoaded())
				DialogService.ShowDialog(_localDialog, this, OnLocalClosed, true);
			else
				UnsubscribeToVsa();

			_showVsaDialogTimer.IsEnabled = false;
			_showVsaDialogTimer.Stop();
		}

		protected override void CloseVsaDialog()
		{
			CloseLocalDialog();
		}

		#endregion

		protected override void SubscribeToVsa()
		{
			// No handlers are attached while the remote measurement is loaded or before the dialog
			// and local measurement exist; the flag stays false, and the next activation tries
			// again.
			if (_localVsa == null || _localDialog == null || VsaWpfUtil.IsRemoteVsaMeasLoaded())
				return;

			_localDialog.SwitchModeRequested += SwitchModeRequested;
			_localVsa.Terminated += VsaTerminated;
			_localVsa.ExitRequested += VsaExitRequested;
			_localVsa.VsaToBackground += OnVsaSentToBackground;

			_subscribedToVsa = true;
		}

		protected override void UnsubscribeToVsa()
		{
			if (_localDialog == null || _localVsa == null || !_subscribedToVsa)
				return;

			_localDialog.SwitchModeRequested -= SwitchModeRequested;
			_localVsa.Terminated -= VsaTerminated;
			_localVsa.ExitRequested -= VsaExitRequested;
			_localVsa.VsaToBackground -= OnVsaSentToBackground;

			_subscribedToVsa = false;
		}

		private void OnVsaSentToBackground(object sender, EventArgs e)
		{
			if (_localDialog != null)
				_localDialog.ToggleButtons(true);
		}

		private void VsaTerminated(object sender, EventArgs args)
		{
			CloseLocalDialog();
		}

		private void CloseLocalDialog()
		{
			if (_localDialog != null && _localDialog.IsOpen)
			{
				_returnToSAModeRequested = true;
				_localDialog.Close();
			}
		}

		private void OnLocalClosed()
		{
			if (_localVsa != null)
			{
				_localVsa.Disconnect();
				_localVsa.Background();
			}

			if (_returnToSAModeRequested)
				RevertToPrevMode();
		}

		protected void SwitchModeRequested(object sender, EventArgs args)
		{
			// The busy indicator is shown before the dialog closes; Deactivated closes it if it is
			// still open.
			DialogService.Show(_busyIndicator);
			CloseLocalDialog();
		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				if (_busyIndicator != null)
					_busyIndicator.Dispose();
			}

			base.Dispose(isDisposing);
		}

		#region VSA exit

		private void VsaExitRequested(object sender, EventArgs args)
		{
			// The prompt is built and shown on the dispatcher thread; if the event arrives on
			// another thread, Invoke runs it there synchronously.
			Action action = () =>
			{
				// Nothing is asked unless the dialog is open.
				if (_localDialog == null || !_localDialog.IsOpen)
					return;

				string message = "This will close the 89600 VSA application and require you to execute the entire VSA startup sequence the next time to want to run VSA.\n";
				message += "If you are trying to switch back to the Signal Analyzer, press the Mode/Meas key instead.\n";
				message += "\nIf you still want to close VSA press OK, otherwise press Cancel\n";

				XMessageBox msgBox = new XMessageBox
				{
					TitleVisible = true,
					Title = "Close 89600 VSA",
					Message = message,
					Placement = Placement.Center,
					Buttons = DialogButtons.OkCancel,
					Icon = MessageBoxIcon.Warning,
					IsModal = true,
				};
				msgBox.CloseAction = () =>
				{
					// Cancel relaunches the local application; OK takes no action here.
					if (msgBox.Result == MessageBoxResult.Cancel)
						_localVsa.Launch();
				};

				DialogService.Show(msgBox, this);
			};

			if (base.Dispatcher.CheckAccess())
				action();
			else base.Dispatcher.Invoke(action);
		}

		#endregion
	}
}
