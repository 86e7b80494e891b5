using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SystemInternal;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using System.Diagnostics;
using Xsa.Presentation;
using Xsa.Presentation.Acp;
using Xsa.Presentation.Ccdf;
using Xsa.Presentation.Cdp;
using Xsa.Presentation.Chp;
using Xsa.Presentation.MonitorSpectrum;
using Xsa.Presentation.Obw;
using Xsa.Presentation.Pvt;
using Xsa.Presentation.QpskEvm;
using Xsa.Presentation.Rho;
using Xsa.Presentation.Sem;
using Xsa.Presentation.SpuriousEmission;
using Xsa.Presentation.Waveform;

namespace Xsa.Presentation.Cdma1xEv
{
	/// <summary>
	/// Class that encapsulates the UI functionality of the CDMA1xEv application mode.
	/// </summary>
	public class Cdma1xEvViewModel : ModeViewModelBaseEx
	{
		#region Constructor

		public Cdma1xEvViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{
			// If this is construction of a derived mode, any derived mode is responsible for initializing until we are fully-constructed.
			if (GetType() == typeof(Cdma1xEvViewModel))
				Initialize();

			// Create a viewmodel from the current default-measurement if possible.
			MeasurementViewModelBase vm = CreateMeasurement(Application.CurrentMeasurement.Name);
			// A null view model comes from an unknown name that CreateMeasurement has already
			// logged, so nothing is loaded.
			if (vm != null)
				LoadMeasurement(vm);
		}

		#region MeasurementViewModel creation

		/// <summary>
		/// Returns a newly-allocated MeasurementViewModelBase-derived object appropriate to <c>name</c> for the current measurement.
		/// </summary>
		private MeasurementViewModelBase CreateMeasurement(string name)
		{
			string constructedName = Application.CurrentMeasurement.MeasurementInfo.Label;

			// This is null if the current measurement does not implement IMeasurementEx, and that
			// null is handed to the chosen view model unchanged.
			IMeasurementEx measEx = Application.CurrentMeasurement as IMeasurementEx;

			// The locator token is the measurement Label, not the Name that the switch below
			// matches.
			Locator measLocator = ViewLocator.CreateChild(constructedName, LocatorTokenFlags.None);

			// Starting 13.10 center frequency will break as it is getting dependent on mode
			// To depend on new center frequency, copy mode center frequency to measurement center frequency state
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

			// The center frequency copy above happens before any view model is constructed, so the
			// new view model starts from the mode value. The copy also runs for unknown names.
			MeasurementViewModelBase vm = null;
			// Matching is exact and case-sensitive, and a null name also lands in default. "RLCDP"
			// and "TRHO" create the OnexEvRl view models, which are separate from those for "CDP"
			// and "RHO".
			switch (name)
			{
				case "ACP":
					vm = new OnexEvAcpViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "CHP":
					vm = new OnexEvChpViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "PST":
					vm = new OnexEvCcdfViewModel(measEx, this, measLocator, this.ServiceContext);						
					break;
				case "SEM":
					vm = new OnexEvSemViewModel(measEx, this, measLocator, this.ServiceContext);					
					break;
				case "OBW":
					vm = new OnexEvObwViewModel(measEx, this, measLocator, this.ServiceContext);					
					break;
				case "SPUR":
					vm = new OnexEvSpurViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "MON":
					vm = new OnexEvMonitorSpectrumViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "WAV":
					vm = new OnexEvWaveformViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "CDP":
					vm = new OnexEvCdpViewModel(measEx, this, measLocator, this.ServiceContext);					
					break;
				case "RLCDP":
					vm = new OnexEvRlCdpViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "QPSKEVM":
					vm = new OnexEvQpskEvmViewModel(measEx, this, measLocator, this.ServiceContext);					
					break;
				case "RHO":
					vm = new OnexEvRhoViewModel(measEx, this, measLocator, this.ServiceContext);					
					break;
				case "TRHO":
					vm = new OnexEvRlRhoViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				case "PVT":
					vm = new OnexEvPvTViewModel(measEx, this, measLocator, this.ServiceContext);
					break;
				// Logs the error and returns null, so the constructor skips LoadMeasurement.
				default:
					MessageLogger.Instance.Publish("Unknown measurement name " + name + " ViewModel construction requested.", EventLogEntryType.Error);
					break;
			}

			return vm;
		}

#endregion MeasurementViewModel creation

#endregion Constructor

		#region Methods

		/// <summary>
		/// Only forwards to base.Initialize. The constructor calls it only when the runtime type is
		/// exactly Cdma1xEvViewModel.
		/// </summary>
		protected void Initialize()
		{
			base.Initialize();
		}

		#endregion Methods
	}
}
