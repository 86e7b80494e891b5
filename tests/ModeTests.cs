/*
 * Checks, mode by mode, which measurement view model a mode creates from the name of the
 * instrument's current measurement: its type, its locator path, its edit-mode setting and whether
 * the mode copies the center frequency entry. Each test builds an instrument through
 * Host.CreateInstrument, starts a mode with a fresh ServiceContext and reads the mode's
 * ActiveMeasurement. Further cases cover unknown names, which give either null (with or without a
 * logged error) or a fallback measurement. Others cover EMI receiver measurements that need APD or
 * time-domain-scan hardware.
 */
using System;
using System.Collections;
using System.IO;
using Agilent.SA.Application;
using Example;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Tests run one at a time across the whole assembly because UnknownMeasurementLoadsNothing
	/// swaps Console.Error, which the whole process shares.
	/// </summary>
	public class ModeTests
	{
		/// <summary>
		/// The label defaults to the name, so most tests make a measurement whose name and label
		/// match; apd and tdsFpga go straight to Host.CreateInstrument.
		/// </summary>
		private static IApplication Instrument(string name, string label = null, bool apd = false, bool tdsFpga = false)
		{
			return (IApplication)Host.CreateInstrument(name, label ?? name, apd, tdsFpga).CurrentApplication;
		}

		/// <summary>
		/// Returns null when the mode loaded no measurement, since casting a null ActiveMeasurement
		/// succeeds.
		/// </summary>
		private static MeasurementViewModelBase Start(string mode, IApplication application)
		{
			return (MeasurementViewModelBase)Host.CreateMode(mode, application, new ServiceContext()).ActiveMeasurement;
		}

		/// <summary>
		/// Each row gives a mode, the current measurement's name, the expected type below
		/// Xsa.Presentation and whether the mode copies the center frequency; for WLANViewModel
		/// with FLAT that type is SpectralFlatness.WlanSpectralFlatnessViewModel.
		/// </summary>
		[Theory]
		[InlineData("RlbcViewModel", "RLBC", "Rlbc.RlbcMeasViewModel", false)]
		[InlineData("VmaViewModel", "PAVT", "PAvT.PAvTViewModel", true)]
		[InlineData("CmmbViewModel", "ACP", "Acp.CmmbAcpViewModel", true)]
		[InlineData("DigitalCatvViewModel", "EVM", "Evm.DcatvEvmViewModel", true)]
		[InlineData("DigitalVideoViewModel", "EVMT2", "Evm.T2EvmViewModel", true)]
		[InlineData("DtmbViewModel", "SPEC", "MonitorSpectrum.DtmbMonitorSpectrumViewModel", true)]
		[InlineData("EmiReceiverViewModel", "FSCan", "Emi.FrequencyScan.FreqScanViewModel", false)]
		[InlineData("IsdbtViewModel", "OBW", "Obw.IsdbtObwViewModel", true)]
		[InlineData("LteFddViewModel", "Modulation Analysis", "Evm.LteFddEvmViewModel", true)]
		[InlineData("LteTddViewModel", "CEVM", "LteAdvCevm.LteCevmViewModel", true)]
		[InlineData("NR5GViewModel", "Modulation Analysis", "NR5GEvm.NR5GEvmMeasViewModel", true)]
		[InlineData("GsmViewModel", "EPVT", "Pvt.EdgePvtViewModel", true)]
		[InlineData("SpectrumAnalyzerViewModel", "GPSA", "SweptSA.SweptSAViewModel", false)]
		[InlineData("WLANViewModel", "FLAT", "SpectralFlatness.WlanSpectralFlatnessViewModel", true)]
		[InlineData("WcdmaViewModel", "LPSTep", "ListPowerStep.WcdmaListPowerStepViewModel", true)]
		[InlineData("WimaxOfdmaViewModel", "PVT", "Pvt.WiMaxPvtViewModel", true)]
		[InlineData("ZigBeeViewModel", "EVM", "DDemod.ZigBeeDDemodMeasViewModel", true)]
		[InlineData("TdscdmaViewModel", "TXP", "Txp.TdTxPowerViewModel", true)]
		[InlineData("MmrViewModel", "FCO", "FreqCounter.FreqCounterViewModel", false)]
		[InlineData("ADemodViewModel", "AM", "AnalogDemod.AmViewModel", false)]
		[InlineData("BluetoothViewModel", "IBSP", "BluetoothIbsp.IbspViewModel", true)]
		[InlineData("FspViewModel", "FSP", "Fsp.FspMeasViewModel", false)]
		[InlineData("IqAnalyzerViewModel", "WAV", "Waveform.IqAnalyzerWaveformViewModel", false)]
		[InlineData("RtsaViewModel", "RTSA", "Rtsa.RtsaMeasurementViewModel", false)]
		[InlineData("MsrViewModel", "CEVM", "MsrCevm.MsrCevmViewModel", true)]
		[InlineData("PhaseNoiseViewModel", "SFR", "SpotFrequency.SpotFrequencyViewModel", false)]
		[InlineData("PulseModeViewModel", "PULSE", "Pulse.PulseViewModel", false)]
		[InlineData("NoiseFigureViewModel", "NFIGure", "NoiseFigure.NoiseFigureMeasViewModel", false)]
		[InlineData("Cdma1xEvViewModel", "TRHO", "Rho.OnexEvRlRhoViewModel", true)]
		[InlineData("Cdma2kViewModel", "EVMQ", "QpskEvm.C2kQpskEvmViewModel", true)]
		public void ModeLoadsTheMeasurementItIsStartedWith(string mode, string name, string expected, bool copiesCenterFrequency)
		{
			IApplication application = Instrument(name);

			MeasurementViewModelBase measurement = Start(mode, application);

			Assert.Equal("Xsa.Presentation." + expected, measurement.GetType().FullName);
			// The locator is a child of the mode's locator named by the label, which here equals
			// the name: RlbcViewModel with RLBC gives RlbcViewModel/RLBC.
			Assert.Equal(mode + "/" + name, measurement.ViewLocator.Path);
			// A missing Hashtable key reads as null, so rows with false require that no Center
			// Frequency UI entry was written.
			Assert.Equal(copiesCenterFrequency ? application.DataDictionary["Center Frequency"] : null, application.DataDictionary["Center Frequency UI"]);
			// The IQ analyzer is the one mode that turns edit mode off.
			Assert.Equal(mode != "IqAnalyzerViewModel", measurement.EditModeSupported);
		}

		[Fact]
		public void AnalogDemodLocatorReplacesSlashesInTheLabel()
		{
			// The label FM/Stereo becomes the token FM-Stereo, so a slash in a label does not add
			// a level to the locator path.
			Assert.Equal("ADemodViewModel/FM-Stereo", Start("ADemodViewModel", Instrument("FMSTereo", "FM/Stereo")).ViewLocator.Path);
		}

		/// <summary>
		/// Every row starts its mode with the unknown name NOPE and expects no measurement;
		/// logsError says whether the mode also logs an error.
		/// </summary>
		[Theory]
		[InlineData("CmmbViewModel", true)]
		[InlineData("DigitalCatvViewModel", true)]
		[InlineData("DigitalVideoViewModel", true)]
		[InlineData("DtmbViewModel", true)]
		[InlineData("IsdbtViewModel", true)]
		[InlineData("TdscdmaViewModel", true)]
		[InlineData("Cdma2kViewModel", true)]
		[InlineData("Cdma1xEvViewModel", true)]
		[InlineData("WimaxOfdmaViewModel", true)]
		[InlineData("GsmViewModel", false)]
		[InlineData("LteTddViewModel", false)]
		[InlineData("BluetoothViewModel", false)]
		public void UnknownMeasurementLoadsNothing(string mode, bool logsError)
		{
			TextWriter error = Console.Error;
			StringWriter log = new StringWriter();
			// MessageLogger.Publish writes to Console.Error, so the error writer is pointed at a
			// buffer for the call and restored in the finally block even when the assertion fails.
			Console.SetError(log);
			try
			{
				Assert.Null(Start(mode, Instrument("NOPE")));
			}
			finally
			{
				Console.SetError(error);
			}

			// Publish writes the entry type, a colon and the message, so an
			// EventLogEntryType.Error entry reads Error: Unknown measurement name NOPE.
			Assert.Equal(logsError, log.ToString().Contains("Error: Unknown measurement name NOPE"));
		}

		/// <summary>
		/// Unlike the modes above, these two modes load a default measurement for an unknown name
		/// instead of none.
		/// </summary>
		[Theory]
		[InlineData("LteFddViewModel", "MonitorSpectrum.LteMonViewModel")]
		[InlineData("MmrViewModel", "Trfl.TrflViewModel")]
		public void UnknownMeasurementFallsBackToTheDefault(string mode, string expected)
		{
			Assert.Equal("Xsa.Presentation." + expected, Start(mode, Instrument("NOPE")).GetType().FullName);
		}

		/// <summary>
		/// Each measurement is tried once with its own hardware flag and once with only the other
		/// flag set: APD loads with apd true, MONitor with tdsFpga true, and the swapped rows
		/// expect no measurement.
		/// </summary>
		[Theory]
		[InlineData("APD", true, false, "Emi.Apd.ApdViewModel")]
		[InlineData("APD", false, true, null)]
		[InlineData("MONitor", false, true, "Emi.IfMonitorSpectrum.IfMonitorSpectrumViewModel")]
		[InlineData("MONitor", true, false, null)]
		public void EmiReceiverLoadsHardwareMeasurementsOnlyWithTheirHardware(string name, bool apd, bool tdsFpga, string expected)
		{
			MeasurementViewModelBase measurement = Start("EmiReceiverViewModel", Instrument(name, name, apd, tdsFpga));

			// Both sides map a missing measurement to null, so rows with no expected type compare
			// null with null instead of dereferencing it.
			Assert.Equal(expected == null ? null : "Xsa.Presentation." + expected, measurement == null ? null : measurement.GetType().FullName);
		}

		[Fact]
		public void EmiReceiverLoadsNoApdWhenThePlatformDatabaseSaysItIsMissing()
		{
			IApplication application = Instrument("APD");
			// The platform database is a Hashtable nested under the PlatformDatabase key; here its
			// ApdAvailable entry is false.
			application.DataDictionary["PlatformDatabase"] = new Hashtable { { "ApdAvailable", false } };

			Assert.Null(Start("EmiReceiverViewModel", application));
		}
	}
}
