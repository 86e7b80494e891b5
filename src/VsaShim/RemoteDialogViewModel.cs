/*
 * Modal dialog model telling the user that a remote computer controls the local hardware and how
 * to release it. The text names the remote host. When the measurement is an IVsaConnectEvent, each
 * non-blank HostNameChanged value is stored and the Message setting is rebuilt with it. The
 * handler is attached in the constructor and detached on dispose.
 */
using System.Text;

using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.VsaShim
{
	[View(typeof(RemoteDialogView))]
	internal class RemoteDialogViewModel : DialogViewModelBase
	{
		private IMeasurement _measurement;
		public bool IsModal { get; set; }

		public string Hostname
		{
			// Prefers the live host name from the measurement; the stored field is used only when
			// the measurement does not implement IVsaConnectEvent.
			get
			{
				IVsaConnectEvent connectEvent = _measurement as IVsaConnectEvent;
				return (connectEvent != null) ? connectEvent.HostNameValue : _hostName;
			}
		}

		/// <summary>
		/// Starts as "Unknown", which the message text shows until the first non-blank host name
		/// arrives.
		/// </summary>
		private string _hostName = "Unknown";

		#region Constructor

		public RemoteDialogViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(parent, viewLocator, serviceContext)
		{
			_measurement = meas;

			// Initialize runs before the subscription below, so the Message setting exists before
			// any HostNameChanged handler looks it up.
			if (this.GetType() == typeof(RemoteDialogViewModel))
				Initialize();

			SubscribeToVsaEvents();
		}

		protected void Initialize()
		{
			base.Initialize();

			IsModal = true;
			
			LocalValueEx<string> message = new LocalValueEx<string>("Message") { Value = GetRemoteMessage() };
			AddValue(message);
		}
		#endregion

		#region Subscribe To VSA

		private void SubscribeToVsaEvents()
		{
			IVsaConnectEvent connectEvent = _measurement as IVsaConnectEvent;
			if (connectEvent != null)
				connectEvent.HostNameChanged += RemoteHostNameChanged;
		}

		private void UnsubscribeToVsaEvents()
		{
			IVsaConnectEvent connectEvent = _measurement as IVsaConnectEvent;
			if (connectEvent != null)
				connectEvent.HostNameChanged -= RemoteHostNameChanged;
		}

		#endregion

		#region VSA hostName through IPC

		private void RemoteHostNameChanged(object sender, VsaEventArgs<string> args)
		{
			// A blank or whitespace name leaves the previous host in the text.
			if (string.IsNullOrWhiteSpace(args.Item))
				return;

			_hostName = args.Item;
			Settings["Message"].Value = GetRemoteMessage();
		}
		#endregion

		#region Remote Communication i.e. hostname

		private string GetRemoteMessage()
		{
			StringBuilder message = new StringBuilder();

			message.AppendLine(string.Format("\tA remote computer (or instrument) with hostname '{0}' is currently controlling the local hardware.", _hostName));
			message.AppendLine("\tTo resume the local signal analysis activities, please release the hardware from the remote computer (or instrument).\n");
			message.AppendLine("\tInstructions to release the local hardware:\n");
			message.AppendLine(string.Format("\t\tLocate the remote computer (or instrument) with hostname '{0}'", _hostName));
			message.AppendLine("\t\tBring up the active 89600 application and perform 'Disconnect' or 'Exit':");
			message.AppendLine("\t\t\tTo disconnect, navigate to 'Control' menu and select 'Disconnect'");
			message.AppendLine("\t\t\tTo exit, navigate to 'File' menu and select 'Exit'");
			
			return message.ToString();
		}
		#endregion

		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
				UnsubscribeToVsaEvents();

			base.Dispose(isDisposing);
		}
	}
}
