/*
 * Modal dialog model shown while the local VSA application runs, with one button that launches it
 * again and one that asks to return to the previous mode. When the measurement is an ILocalVsa,
 * the dialog listens to its launch and message events: each reported message is appended to the
 * message log, and a launch event enables both buttons. On activation a two-second timer ticks
 * once. If the remote measurement has been loaded by then, the dialog closes; otherwise it
 * launches the local application. OnDisconnect does not switch modes itself; it raises
 * SwitchModeRequested for the owner to act on.
 */
using System;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.VsaShim
{
	[View(typeof(LocalDialogView))]
	internal class LocalDialogViewModel : DialogViewModelBase
	{
		private IMeasurement _measurement;
		public bool IsModal { get; set; }

		private ActionValue _launchVsa;
		private ActionValue _returnToPrevMode;
		private LocalStringValueEx _messageLog;

		/// <summary>
		/// Records whether the handlers are attached, so Activated does not attach them a second
		/// time.
		/// </summary>
		private bool _subscribed;
		public EventHandler SwitchModeRequested;

		private System.Windows.Threading.DispatcherTimer _showGlacierTimer;

		#region Constructor(s)

		public LocalDialogViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(parent, viewLocator, serviceContext)
		{
			_measurement = meas;
			SubscribeToVsaEvents();

			if (this.GetType() == typeof(LocalDialogViewModel))
				Initialize();

			_showGlacierTimer = new System.Windows.Threading.DispatcherTimer();
			_showGlacierTimer.IsEnabled = false;
			// Two seconds pass between activation and the first tick; the constructor leaves the
			// timer stopped until Activated starts it.
			_showGlacierTimer.Interval = new TimeSpan(0, 0, 2);
			_showGlacierTimer.Tick += OnShowGlacier;
			_showGlacierTimer.Stop();
		}

		#endregion

		protected void Initialize()
		{
			base.Initialize();

			IsModal = true;
			// Both buttons start read-only; only VsaLaunched or an owner calling
			// ToggleButtons(true) enables them.
			EscClosesDialog = false;

			_launchVsa = new ActionValue("Launch");
			_launchVsa.LabelFunc = () => { return "Return to VSA"; };
			_launchVsa.IsReadOnly = true;
			_launchVsa.Action = OnLaunch;
			AddValue(_launchVsa);

			_returnToPrevMode = new ActionValue("PreviousMode");
			_returnToPrevMode.LabelFunc = () => { return "Return to SA"; };
			_returnToPrevMode.IsReadOnly = true;
			_returnToPrevMode.Action = OnDisconnect;
			AddValue(_returnToPrevMode);

			_messageLog = new LocalStringValueEx("MessageLog") { Value = GetLaunchMessage() };
			AddValue(_messageLog);
		}

		protected override void Activated(object view)
		{
			if (!_subscribed)
				SubscribeToVsaEvents();
			// The log is reset on each activation, which also drops any messages appended during
			// an earlier showing.
			_messageLog.Value = GetLaunchMessage();

			base.Activated(view);

			_showGlacierTimer.IsEnabled = true;
			_showGlacierTimer.Start();
		}

		private void OnShowGlacier(object sender, EventArgs e)
		{
			// If the remote measurement is loaded, the dialog detaches its handlers, stops the
			// timer and closes without launching.
			if (VsaWpfUtil.IsRemoteVsaMeasLoaded())
			{
				UnsubscribeToVsaEvents();
				DisableShowGlacierTimer();
				base.Close();
				return;
			}

			ILocalVsa locVsa = _measurement as ILocalVsa;

			if (locVsa != null)
				OnLaunch();

			DisableShowGlacierTimer();
		}

		private void DisableShowGlacierTimer()
		{
			_showGlacierTimer.IsEnabled = false;
			_showGlacierTimer.Stop();
		}

		internal void ToggleButtons(bool state)
		{
			if (state)
			{
				_launchVsa.IsReadOnly = false;
				_returnToPrevMode.IsReadOnly = false;
			}
			else
			{
				_launchVsa.IsReadOnly = true;
				_returnToPrevMode.IsReadOnly = true;
			}
		}

		private void SubscribeToVsaEvents()
		{
			ILocalVsa locVsa = _measurement as ILocalVsa;
			if (locVsa != null)
			{
				locVsa.ApplicationLaunched += VsaLaunched;
				locVsa.MessageReported += VsaMessageReported;
				_subscribed = true;
			}
		}

		private void UnsubscribeToVsaEvents()
		{
			ILocalVsa locVsa = _measurement as ILocalVsa;
			if (locVsa != null)
			{
				locVsa.ApplicationLaunched -= VsaLaunched;
				locVsa.MessageReported -= VsaMessageReported;
				_subscribed = false;
			}
		}

		private void VsaLaunched(object sender, EventArgs args)
		{
			ToggleButtons(true);
		}

		private void OnDisconnect()
		{
			ToggleButtons(false);
			if (SwitchModeRequested != null)
				SwitchModeRequested(this, EventArgs.Empty);
		}

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
				UnsubscribeToVsaEvents();
			base.Dispose(isDisposing);
		}

		#region VSA events

		private void OnLaunch()
		{
			ILocalVsa locVsa = _measurement as ILocalVsa;

			if (locVsa != null)
			{
				// The buttons stay disabled from here until the ApplicationLaunched event
				// re-enables them.
				ToggleButtons(false);
				locVsa.Launch();
			}
		}

		private void VsaMessageReported(object sender, VsaEventArgs<string> args)
		{
			// Each message starts a new line; for example, log "A" plus message "B" becomes A, a
			// newline, then B.
			_messageLog.Value += string.Format("\n{0}", args.Item);
		}
		#endregion

		#region Local communication painter string builder

		private string GetLaunchMessage()
		{
			ILocalVsa locVsa = _measurement as ILocalVsa;
			// The log starts empty only on a first launch; later launches, or a measurement that
			// is not an ILocalVsa, start it with the reconnecting notice.
			if (locVsa != null && locVsa.IsFirstLaunch)
				return "";

			return "Reconnecting VSA to hardware...";
		}
		#endregion
	}
}
