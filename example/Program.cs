// Plays the instrument host: builds the stand-in instrument with a current measurement, creates a mode's view model
// by its class name as the instrument does, activates what it loaded and prints it.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Threading;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Util;
using Keysight.SA.Data;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Example
{
	/// <summary>
	/// Main calls these in order: set up the instrument, create a mode by reflection, activate its
	/// result views, then pump the dispatcher.
	/// </summary>
	public static class Host
	{
		/// <summary>
		/// Seeds a center frequency of 1.0e9 and registers the container and an "SA" system data
		/// service; Main calls this before CreateMode, so both registrations exist when the mode is
		/// built.
		/// </summary>
		public static ApplicationContainer CreateInstrument(string measurementName, string label, bool apd, bool tdsFpga)
		{
			InstrumentApplication application = new InstrumentApplication(new InstrumentMeasurement(measurementName, label));
			application.DataDictionary["Center Frequency"] = 1.0e9;
			if (apd)
				application.DataDictionary["PlatformDatabase"] = new Hashtable { { "ApdAvailable", true } };
			// Static flag, written on every call whether true or false, so its value outlives this
			// method.
			FpgaUtil.TimeDomainScanFpgaIsLoaded = tdsFpga;

			ApplicationContainer container = new ApplicationContainer { CurrentApplication = application };
			InstrumentServiceProvider.Register<IApplicationContainer>(container);

			SystemDataService systemData = new SystemDataService();
			systemData.DataDictionary["Active Application"] = new StringParameter("SA");
			InstrumentServiceProvider.Register<ISystemDataService>(systemData);
			return container;
		}

		// Some modes are internal or have a protected constructor: the instrument creates them by reflection.
		public static ModeViewModelBaseEx CreateMode(string className, IApplication application, ServiceContext serviceContext)
		{
			Assembly modes = typeof(Xsa.Presentation.Cmmb.CmmbViewModel).Assembly;
			Type[] types;
			try
			{
				// On a load failure GetTypes throws, and e.Types holds null for each type that
				// failed; hence the null test below.
				types = modes.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				// The WPF views can't be loaded here; the view models can.
				types = e.Types;
			}

			// Matches on the simple Name; Single throws unless exactly one such
			// ModeViewModelBaseEx type exists.
			Type modeType = types.Single(t => t != null && t.Name == className && typeof(ModeViewModelBaseEx).IsAssignableFrom(t));
			// The order must fit the mode constructor; the parent is null.
			object[] args = { application, null, new Locator(className), serviceContext };
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			// An exception thrown inside the constructor arrives wrapped in
			// TargetInvocationException.
			return (ModeViewModelBaseEx)Activator.CreateInstance(modeType, flags, null, args, null);
		}

		public static void Activate(MeasurementViewModelBase measurement)
		{
			// foreach casts each element, throwing InvalidCastException for one that is not a
			// ResultSetViewModelEx.
			foreach (ResultSetViewModelEx resultView in measurement.ResultViews)
				resultView.Activated(null);
		}

		public static void Deactivate(MeasurementViewModelBase measurement)
		{
			foreach (ResultSetViewModelEx resultView in measurement.ResultViews)
				resultView.Deactivated(null);
		}

		// Runs this thread's dispatcher until the condition holds or the time is up.
		public static bool Pump(Func<bool> until, TimeSpan timeout)
		{
			DateTime end = DateTime.Now + timeout;
			DispatcherFrame frame = new DispatcherFrame();
			// Checks every 20 ms; a 3-second timeout with a never-true condition ends after
			// roughly 150 ticks.
			DispatcherTimer poll = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(20) };
			poll.Tick += (sender, e) =>
			{
				if (until() || DateTime.Now >= end)
					frame.Continue = false;
			};
			poll.Start();
			// A nested message loop that handles queued dispatcher work until a tick clears
			// frame.Continue.
			Dispatcher.PushFrame(frame);
			poll.Stop();
			// Evaluated once more after the loop, so a never-true condition returns false.
			return until();
		}
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 2)
			{
				Console.Error.WriteLine("usage: Example.exe <mode view model class> <measurement name> [label] [apd] [tdsfpga]");
				return 2;
			}

			// The flags are searched in every argument, so "Mode Meas apd" gives the label "apd"
			// with apd on.
			string label = args.Length > 2 ? args[2] : args[1];
			ApplicationContainer container = Host.CreateInstrument(args[1], label, args.Contains("apd"), args.Contains("tdsfpga"));
			IApplication application = (IApplication)container.CurrentApplication;
			// Shared: the mode gets it, and PrintDialog later reads its DialogService.
			ServiceContext serviceContext = new ServiceContext();

			ModeViewModelBaseEx mode = Host.CreateMode(args[0], application, serviceContext);
			// Null when the active measurement is not a MeasurementViewModelBase, which exits with
			// 1.
			MeasurementViewModelBase measurement = mode.ActiveMeasurement as MeasurementViewModelBase;
			if (measurement == null)
			{
				Console.WriteLine("No measurement view model was loaded.");
				return 1;
			}

			Console.WriteLine("Measurement view model: " + measurement.GetType().FullName);
			Console.WriteLine("Locator: " + measurement.ViewLocator.Path);
			Console.WriteLine("Edit mode supported: " + measurement.EditModeSupported);
			// A different key from the "Center Frequency" value seeded in CreateInstrument.
			Console.WriteLine("Center Frequency UI: " + application.DataDictionary["Center Frequency UI"]);

			if (measurement.ResultViews.Count > 0)
			{
				Host.Activate(measurement);
				// Runs the dispatcher for 3 seconds after activation; the false result is ignored.
				Host.Pump(() => false, TimeSpan.FromSeconds(3));
				PrintDialog(serviceContext.DialogService);
			}
			return 0;
		}

		private static void PrintDialog(DialogService dialogService)
		{
			// The last entry of Shown, in its own order, that is a DialogViewModelBase and still
			// open.
			DialogViewModelBase dialog = dialogService.Shown.OfType<DialogViewModelBase>().LastOrDefault(d => d.IsOpen);
			if (dialog == null)
			{
				Console.WriteLine("No dialog is open.");
				return;
			}

			Console.WriteLine("Open dialog: " + dialog.GetType().Name);
			foreach (ValueEx value in dialog.Settings.Values)
			{
				ActionValue action = value as ActionValue;
				// Action values print their computed label plus a read-only suffix; other values
				// print their Value.
				if (action != null)
					Console.WriteLine("  {0}: \"{1}\"{2}", action.Name, action.LabelFunc(), action.IsReadOnly ? " (read-only)" : "");
				else
					Console.WriteLine("  {0}: \"{1}\"", value.Name, value.Value);
			}
		}
	}
}
