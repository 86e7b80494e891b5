/*
 * Builds the TD-SCDMA mode view model and loads the child view model for the current measurement.
 * The constructor runs initialization only when the runtime type is exactly TdscdmaViewModel.
 * CreateMeasurement copies the shared "Center Frequency" value into "Center Frequency UI" and then
 * maps the measurement name to a new view model. An unknown name is logged as an error and yields
 * null, so nothing is loaded.
 */
using System.Diagnostics;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.SystemInternal;

namespace Xsa.Presentation.Tdscdma
{
	public class TdscdmaViewModel : ModeViewModelBaseEx
	{
        public TdscdmaViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            // A subclass instance skips Initialize here, but measurement creation below still runs
            // during base construction.
            if (GetType() == typeof(TdscdmaViewModel))
            {
                Initialize();
            }
            MeasurementViewModelBase mvm = CreateMeasurement(Application.CurrentMeasurement.Name);
            if (mvm != null)
            {
                LoadMeasurement(mvm);
            }
        }

        /// <summary>
        /// Initializes the <see cref="TdscdmaViewModel"/> object.
        /// </summary>
        protected void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// The label, the typed measurement and the dictionary copy come from
        /// Application.CurrentMeasurement, while the name argument alone chooses the type. The copy
        /// happens before the switch, so it takes effect even for unknown names.
        /// </summary>
        private MeasurementViewModelBase CreateMeasurement(string name)
        {
            string nameToken = Application.CurrentMeasurement.MeasurementInfo.Label;

            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(nameToken);

            // this overloaded control doesnt get captured like regular Center Frequency(it has to manually be set)
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];
            // Stays null unless a case assigns it. The default branch leaves it null.
            MeasurementViewModelBase measurement = null;

            // Eleven exact, case-sensitive names are handled. The spectrum view is keyed "SPEC"
            // here.
            switch (name)
            {
                case "ACP":
                    measurement = new Acp.TdAcpViewModel(em, this, locator, ServiceContext);
                    break;

                case "PST":
                    measurement = new Ccdf.TdCcdfViewModel(em, this, locator, ServiceContext);
                    break;

                case "SEM":
                    measurement = new Sem.TdSemViewModel(em, this, locator, ServiceContext);
                    break;

                case "OBW":
                    measurement = new Obw.TdObwViewModel(em, this, locator, ServiceContext);
                    break;

                case "SPUR":
                    measurement = new SpuriousEmission.TdSpurViewModel(em, this, locator, ServiceContext);
                    break;

                case "SPEC":
                    measurement = new MonitorSpectrum.TdMonitorSpectrumViewModel(em, this, locator, ServiceContext);
                    break;

                case "WAV":
                    measurement = new Waveform.TdWaveformViewModel(em, this, locator, ServiceContext);
                    break;

                case "CDP":
                    measurement = new Cdp.TdscdmaCdpViewModel(em, this, locator, ServiceContext);
                    break;

                case "EVM":
                    measurement = new Evm.TdscdmaEvmViewModel(em, this, locator, ServiceContext);
                    break;

                case "TXP":
                    measurement = new Txp.TdTxPowerViewModel(em, this, locator, ServiceContext);
                    break;

                case "PVT":
                    measurement = new Pvt.TdPvTViewModel(em, this, locator, ServiceContext);                    
                    break;

                default:
                    // For example, the name "CEVM" publishes "Unknown measurement name CEVM
                    // ViewModel construction requested." at Error level, and then the method
                    // returns null.
                    MessageLogger.Instance.Publish("Unknown measurement name " + name + " ViewModel construction requested.", EventLogEntryType.Error);
                    break;
            }
            return measurement;
        }        
    }
}
