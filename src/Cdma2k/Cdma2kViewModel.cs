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
using Xsa.Presentation.QpskEvm;
using Xsa.Presentation.Rho;
using Xsa.Presentation.Sem;
using Xsa.Presentation.SpuriousEmission;
using Xsa.Presentation.Waveform;

namespace Xsa.Presentation.Cdma2k
{
	/// <summary>
	/// Class that encapsulates the UI functionality of the CDMA2000 application mode.
	/// </summary>
	internal class Cdma2kViewModel : ModeViewModelBaseEx
	{
		#region Constructor

		public Cdma2kViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{
			// If this is construction of a derived mode, any derived mode is responsible for initializing until we are fully-constructed.
			if (GetType() == typeof(Cdma2kViewModel))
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

			// This is null if the current measurement does not implement IMeasurementEx, and it is
			// passed on unchanged.
			IMeasurementEx measEx = Application.CurrentMeasurement as IMeasurementEx;

			// The child locator is named from Label, while the switch matches Name.
			Locator measLocator = ViewLocator.CreateChild(constructedName, LocatorTokenFlags.None);

			// Starting 13.10 center frequency will break as it is getting dependent on mode
			// To depend on new center frequency, copy mode center frequency to measurement center frequency state
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

			// The center frequency copy above runs before construction and before the name is
			// checked, so it happens even for unknown names.
			MeasurementViewModelBase vm = null;
			// The tokens here are "SPE" for spurious emission and "EVMQ" for QPSK EVM, not the
			// "SPUR" and "QPSKEVM" used by the 1xEV mode. Matching is exact and case-sensitive.
			switch (name)
			{
				case "ACP":
					vm = new C2kAcpViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "CHP":
					vm = new C2kChpViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "PST":
					vm = new C2kCcdfViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "SEM":
					vm = new C2kSemViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "OBW":
					vm = new C2kObwViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "SPE":
					vm = new C2kSpurViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "MON":
					vm = new C2kMonitorSpectrumViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "WAV":
					vm = new C2kWaveformViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "CDP":
					vm = new C2kCdpViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "RHO":
					vm = new C2kRhoViewModel(measEx, this, measLocator, ServiceContext);
					break;
				case "EVMQ":
					vm = new C2kQpskEvmViewModel(measEx, this, measLocator, ServiceContext);
					break;
				// A null or unlisted name is logged as an error and yields null.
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
		/// exactly Cdma2kViewModel.
		/// </summary>
		protected void Initialize()
		{
			base.Initialize();
		}

	#endregion Methods
	}
}
