/*
 * Drives the mode VsaShimViewModel with a current measurement named LOC or REM, using an
 * InstrumentMeasurement as the 89600 VSA whose events the tests raise by hand. Each test starts
 * the mode and activates its measurement through Host. It then finds what the shim showed
 * (dialogs, busy indicators and message boxes) in the DialogService's Shown list, in order. Mode
 * switches are read from ApplicationContainer.LoadedApplication, which stays null until a mode is
 * loaded. Some of the shim's reactions arrive after the call that causes them, so tests poll with
 * Host.Pump or SpinWait under time limits.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Example;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Xunit;

namespace Tests
{
	public class VsaShimTests
	{
		/// <summary>
		/// xUnit makes a new instance of the class for every test, so these fields, including the
		/// ServiceContext whose dialog service records what was shown, never carry over between
		/// tests.
		/// </summary>
		private ApplicationContainer _container;
		private InstrumentMeasurement _vsa;
		private ServiceContext _context = new ServiceContext();
		private MeasurementViewModelBase _measurement;

		// Starts the VSA shim with LOC or REM as the host does, and waits until its dialog is open.
		private DialogViewModelBase Open(string name, ApplicationInfo previous)
		{
			Start(name, previous);
			// Nothing has been shown when Start returns, so the dialog opens later; Pump then gets
			// up to two seconds for the newest dialog to be open.
			Assert.Empty(_context.DialogService.Shown);
			Assert.True(Host.Pump(() => Dialog() != null && Dialog().IsOpen, TimeSpan.FromSeconds(2)));
			return Dialog();
		}

		private void Start(string name, ApplicationInfo previous)
		{
			_container = Host.CreateInstrument(name, name, false, false);
			IApplication application = (IApplication)_container.CurrentApplication;
			_vsa = (InstrumentMeasurement)application.CurrentMeasurement;
			// With no previous application, PreviousApplication stays null, which the terminate
			// theory expects to send the instrument to SA.
			if (previous != null)
			{
				_container.AddApplicationInfo(previous);
				_container.PreviousApplication = previous.Name;
			}

			_measurement = (MeasurementViewModelBase)Host.CreateMode("VsaShimViewModel", application, _context).ActiveMeasurement;
			// Activation is a separate step after the mode is made; the tests below undo and
			// repeat it with Deactivate and Activate.
			Host.Activate(_measurement);
		}

		private DialogViewModelBase Dialog()
		{
			// LastOrDefault picks the newest dialog and gives null before any is shown, which the
			// Pump condition in Open checks first.
			return _context.DialogService.Shown.OfType<DialogViewModelBase>().LastOrDefault();
		}

		private static ActionValue Button(DialogViewModelBase dialog, string name)
		{
			// Settings are keyed by each value's name; a name the dialog did not add throws
			// KeyNotFoundException.
			return (ActionValue)dialog.Settings[name];
		}

		private string ModeSwitchedTo()
		{
			// LoadedApplication can be set after the call that caused the switch, so this waits up
			// to 500 ms; a null result means no mode was loaded in that time, which the no-switch
			// tests assert.
			SpinWait.SpinUntil(() => _container.LoadedApplication != null, 500);
			return _container.LoadedApplication;
		}

		[Fact]
		public void LocalVsaLaunchesAndReturnsToThePreviousMode()
		{
			DialogViewModelBase dialog = Open("LOC", new ApplicationInfo("GSM", true));
			ActionValue launch = Button(dialog, "Launch");
			ActionValue previousMode = Button(dialog, "PreviousMode");
			// Both buttons start read-only with these labels and an empty message log, before the
			// VSA has launched.
			Assert.Equal("Return to VSA", launch.LabelFunc());
			Assert.Equal("Return to SA", previousMode.LabelFunc());
			Assert.Equal("", dialog.Settings["MessageLog"].Value);
			Assert.True(launch.IsReadOnly && previousMode.IsReadOnly);

			// The first launch comes on its own within four seconds of the dialog opening; after
			// it both buttons are enabled.
			Assert.True(Host.Pump(() => _vsa.Launches == 1, TimeSpan.FromSeconds(4)));
			Assert.False(launch.IsReadOnly || previousMode.IsReadOnly);

			_vsa.ReportMessage("Connected to hardware");
			// Each reported message is appended after a newline, so one message on an empty log
			// gives a newline followed by Connected to hardware.
			Assert.Equal("\nConnected to hardware", dialog.Settings["MessageLog"].Value);

			// Pressing Launch launches again at once, taking the count from one to two without
			// pumping.
			launch.Action();
			Assert.Equal(2, _vsa.Launches);

			previousMode.Action();
			// Single also checks that exactly one busy indicator was shown.
			XBusyIndicator busy = _context.DialogService.Shown.OfType<XBusyIndicator>().Single();
			Assert.True(busy.IsOpen);
			Assert.False(dialog.IsOpen);
			Assert.True(_vsa.Disconnected && _vsa.Backgrounded);
			Assert.Equal("GSM", ModeSwitchedTo());

			// The busy indicator stays open through the mode switch and closes only when the
			// measurement is deactivated.
			Host.Deactivate(_measurement);
			Assert.False(busy.IsOpen);
		}

		/// <summary>
		/// Per row: a built-in previous mode GSM is loaded again, a built-in 89601 VSA and a
		/// non-built-in Custom load nothing, and no previous application at all loads SA.
		/// </summary>
		[Theory]
		[InlineData("GSM", true, "GSM")]
		[InlineData("89601 VSA", true, null)]
		[InlineData("Custom", false, null)]
		[InlineData(null, false, "SA")]
		public void VsaTerminatingReturnsToThePreviousMode(string previous, bool builtIn, string expected)
		{
			DialogViewModelBase dialog = Open("LOC", previous == null ? null : new ApplicationInfo(previous, builtIn));

			_vsa.Terminate();

			// The dialog closes in every row, including those where no mode is loaded.
			Assert.False(dialog.IsOpen);
			Assert.Equal(expected, ModeSwitchedTo());
		}

		[Fact]
		public void VsaGoingToBackgroundEnablesTheButtons()
		{
			DialogViewModelBase dialog = Open("LOC", null);

			_vsa.GoToBackground();

			// Going to the background enables both buttons even though the test never waited for
			// the first launch.
			Assert.False(Button(dialog, "Launch").IsReadOnly || Button(dialog, "PreviousMode").IsReadOnly);
		}

		/// <summary>
		/// Cancel on the warning launches the VSA once more, while OK leaves the launch count as it
		/// was.
		/// </summary>
		[Theory]
		[InlineData(MessageBoxResult.Cancel, 1)]
		[InlineData(MessageBoxResult.OK, 0)]
		public void VsaExitRequestAsksBeforeLaunchingAgain(MessageBoxResult pressed, int relaunches)
		{
			Open("LOC", null);
			// The count is read after Open because the first launch may or may not have happened
			// by then.
			int launches = _vsa.Launches;

			// The VSA reports from its own thread: the warning is shown on the dispatcher.
			Task exit = Task.Run(() => _vsa.RequestExit());
			// Pumping rather than blocking on the task keeps the dispatcher running, so work the
			// VSA thread hands to it can run and let the task finish.
			Assert.True(Host.Pump(() => exit.IsCompleted, TimeSpan.FromSeconds(2)));
			XMessageBox box = _context.DialogService.Shown.OfType<XMessageBox>().Single();
			Assert.True(box.IsOpen);
			Assert.Equal("Close 89600 VSA", box.Title);

			// The count is checked right after Close without pumping, so the answer takes effect
			// within Close through the box's CloseAction.
			box.Close(pressed);
			Assert.Equal(launches + relaunches, _vsa.Launches);
		}

		[Fact]
		public void LocalDialogOpensOnlyWhileLocIsTheCurrentMeasurement()
		{
			Start("LOC", null);
			// The current application is replaced by one whose measurement is SAN before anything
			// is pumped, so LOC is no longer current when the shim would open its dialog.
			_container.CurrentApplication = new InstrumentApplication(new InstrumentMeasurement("SAN", "SAN"));

			// The condition never holds, so this pumps for the full 500 ms and its result is
			// ignored.
			Host.Pump(() => false, TimeSpan.FromMilliseconds(500));

			Assert.Empty(_context.DialogService.Shown);
		}

		[Theory]
		[InlineData("LOC")]
		[InlineData("REM")]
		public void DeactivationClosesTheDialogWithoutSwitchingModes(string name)
		{
			// A previous mode is set so that a switch to GSM would show if one happened; the
			// theory runs for the local and the remote dialog alike.
			DialogViewModelBase dialog = Open(name, new ApplicationInfo("GSM", true));

			Host.Deactivate(_measurement);

			Assert.True(Host.Pump(() => !dialog.IsOpen, TimeSpan.FromSeconds(1)));
			Assert.Null(ModeSwitchedTo());
		}

		[Fact]
		public void LocalDialogReconnectsWhenShownAgain()
		{
			DialogViewModelBase dialog = Open("LOC", null);
			Assert.True(Host.Pump(() => _vsa.Launches == 1, TimeSpan.FromSeconds(4)));
			Host.Deactivate(_measurement);

			Host.Activate(_measurement);

			// The dialog reference from Open is polled, so the shim reopens that same dialog; its
			// log is replaced by the reconnect message rather than appended to.
			Assert.True(Host.Pump(() => dialog.IsOpen, TimeSpan.FromSeconds(2)));
			Assert.Equal("Reconnecting VSA to hardware...", dialog.Settings["MessageLog"].Value);
		}

		[Fact]
		public void RemoteReleaseClosesTheDialogAndReturnsToThePreviousMode()
		{
			DialogViewModelBase dialog = Open("REM", new ApplicationInfo("GSM", true));
			// Before any host name is reported, the message names the host as Unknown.
			Assert.Contains("hostname 'Unknown'", (string)dialog.Settings["Message"].Value);

			_vsa.ChangeHostName("bench-pc");
			Assert.Contains("hostname 'bench-pc'", (string)dialog.Settings["Message"].Value);
			Assert.True(dialog.IsOpen);

			// An empty host name ends the remote session: the dialog is still open right after the
			// call, then closes within a second, the measurement is stopped and the previous mode
			// is loaded.
			_vsa.ChangeHostName("");
			Assert.True(dialog.IsOpen);
			Assert.True(Host.Pump(() => !dialog.IsOpen, TimeSpan.FromSeconds(1)));
			Assert.True(_vsa.Stopped);
			Assert.Equal("GSM", ModeSwitchedTo());
		}
	}
}
