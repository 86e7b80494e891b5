// Stand-in for the instrument application: its current application and measurement, the 89600 VSA that a
// measurement drives, the application container, the system data and the services that the host registers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Agilent.SA.InstInterfaces;

namespace Agilent.SA.Application
{
	public interface IApplication
	{
		Hashtable DataDictionary { get; }

		IMeasurement CurrentMeasurement { get; }
	}

	public interface IMeasurement
	{
		string Name { get; }

		MeasurementInfo MeasurementInfo { get; }

		void Stop();
	}

	public interface IMeasurementEx : IMeasurement
	{
	}

	public class MeasurementInfo
	{
		public MeasurementInfo(string label)
		{
			this.Label = label;
		}

		public string Label { get; private set; }
	}

	public class InstrumentApplication : IApplication
	{
		public InstrumentApplication(IMeasurement currentMeasurement)
		{
			this.CurrentMeasurement = currentMeasurement;
			this.DataDictionary = new Hashtable();
		}

		public IMeasurement CurrentMeasurement { get; private set; }

		public Hashtable DataDictionary { get; private set; }
	}

	public class InstrumentMeasurement : IMeasurementEx, ILocalVsa, IVsaConnectEvent
	{
		public InstrumentMeasurement(string name, string label)
		{
			this.Name = name;
			this.MeasurementInfo = new MeasurementInfo(label);
		}

		public string Name { get; private set; }

		public MeasurementInfo MeasurementInfo { get; private set; }

		public bool Stopped { get; private set; }

		public void Stop()
		{
			this.Stopped = true;
		}

		#region The 89600 VSA

		public event EventHandler ApplicationLaunched;
		public event EventHandler Terminated;
		public event EventHandler ExitRequested;
		public event EventHandler VsaToBackground;
		public event EventHandler<VsaEventArgs<string>> MessageReported;
		public event EventHandler<VsaEventArgs<string>> HostNameChanged;

		public int Launches { get; private set; }

		public bool IsFirstLaunch
		{
			get { return this.Launches == 0; }
		}

		public bool Disconnected { get; private set; }

		public bool Backgrounded { get; private set; }

		public string HostNameValue { get; private set; }

		public void Launch()
		{
			Raise(this.ApplicationLaunched);
			this.Launches++;
		}

		public void Disconnect()
		{
			this.Disconnected = true;
		}

		public void Background()
		{
			this.Backgrounded = true;
		}

		// What the VSA itself does, for the host to play.
		public void ReportMessage(string message)
		{
			Raise(this.MessageReported, message);
		}

		public void Terminate()
		{
			Raise(this.Terminated);
		}

		public void RequestExit()
		{
			Raise(this.ExitRequested);
		}

		public void GoToBackground()
		{
			Raise(this.VsaToBackground);
		}

		public void ChangeHostName(string hostName)
		{
			this.HostNameValue = hostName;
			Raise(this.HostNameChanged, hostName);
		}

		private void Raise(EventHandler handler)
		{
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		private void Raise(EventHandler<VsaEventArgs<string>> handler, string item)
		{
			if (handler != null)
				handler(this, new VsaEventArgs<string>(item));
		}

		#endregion
	}
}

namespace Agilent.SA.InstInterfaces
{
	public class VsaEventArgs<T> : EventArgs
	{
		public VsaEventArgs(T item)
		{
			this.Item = item;
		}

		public T Item { get; private set; }
	}

	public interface ILocalVsa
	{
		event EventHandler ApplicationLaunched;
		event EventHandler Terminated;
		event EventHandler ExitRequested;
		event EventHandler VsaToBackground;
		event EventHandler<VsaEventArgs<string>> MessageReported;

		bool IsFirstLaunch { get; }

		void Launch();

		void Disconnect();

		void Background();
	}

	public interface IVsaConnectEvent
	{
		event EventHandler<VsaEventArgs<string>> HostNameChanged;

		string HostNameValue { get; }
	}

	public class ApplicationInfo
	{
		public ApplicationInfo(string name, bool builtIn)
		{
			this.Name = name;
			this.BuiltIn = builtIn;
		}

		public string Name { get; private set; }

		public bool BuiltIn { get; private set; }
	}

	public interface IApplicationContainer
	{
		object CurrentApplication { get; }

		string PreviousApplication { get; }

		object GetApplicationInfo(string name);

		void LoadApplication(string name);
	}

	public class ApplicationContainer : IApplicationContainer
	{
		private readonly Dictionary<string, ApplicationInfo> _infos = new Dictionary<string, ApplicationInfo>();
		private volatile string _loadedApplication;

		public object CurrentApplication { get; set; }

		public string PreviousApplication { get; set; }

		// The mode that the instrument was switched to.
		public string LoadedApplication
		{
			get { return _loadedApplication; }
		}

		public void AddApplicationInfo(ApplicationInfo info)
		{
			_infos[info.Name] = info;
		}

		public object GetApplicationInfo(string name)
		{
			ApplicationInfo info;
			return name != null && _infos.TryGetValue(name, out info) ? info : null;
		}

		public void LoadApplication(string name)
		{
			_loadedApplication = name;
		}
	}

	public interface ISystemDataService
	{
		Hashtable DataDictionary { get; }
	}

	public class SystemDataService : ISystemDataService
	{
		public SystemDataService()
		{
			this.DataDictionary = new Hashtable();
		}

		public Hashtable DataDictionary { get; private set; }
	}

	public static class InstrumentServiceProvider
	{
		private static readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

		public static void Register<T>(T service)
		{
			lock (_services)
				_services[typeof(T)] = service;
		}

		public static T GetService<T>()
		{
			object service;
			lock (_services)
				return _services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
		}
	}
}

namespace Keysight.SA.Data
{
	public interface IStringParameter
	{
		string DefaultValue { get; }
	}

	public class StringParameter : IStringParameter
	{
		public StringParameter(string defaultValue)
		{
			this.DefaultValue = defaultValue;
		}

		public string DefaultValue { get; private set; }
	}
}

namespace Agilent.SA.SystemInternal
{
	public class MessageLogger
	{
		private static readonly MessageLogger _instance = new MessageLogger();

		public static MessageLogger Instance
		{
			get { return _instance; }
		}

		public void Publish(string message, EventLogEntryType type)
		{
			Console.Error.WriteLine("{0}: {1}", type, message);
		}
	}
}

namespace Agilent.SA.Util
{
	public static class FpgaUtil
	{
		// A setting of the instrument: whether the time-domain-scan FPGA image is loaded.
		public static bool TimeDomainScanFpgaIsLoaded { get; set; }
	}
}

namespace Agilent.SA.Utils
{
	public static class HashtableExtensions
	{
		public static T SafeGet<T>(this Hashtable table, object key)
		{
			if (table == null || !(table[key] is T))
				return default(T);
			return (T)table[key];
		}
	}
}
