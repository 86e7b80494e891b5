/*
 * Builds the view model for the digital video mode and loads the child view model that matches the
 * current measurement. Construction runs Initialize and then CreateMeasurement. CreateMeasurement
 * builds a child locator from the label, copies the center frequency entry to its UI key, and
 * switches on the measurement name across eleven cases. Most cases create a Dv-prefixed class, but
 * CDP and PVT create OnexEv classes and EVMT2 creates T2EvmViewModel. An unmatched name produces
 * an error log entry and a null result, and the constructor then loads nothing.
 */
using Agilent.SA.Util;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Presentation;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Xsa.Presentation.Acp;
using Xsa.Presentation.Ccdf;
using Xsa.Presentation.Chp;
using Xsa.Presentation.Evm;
using Xsa.Presentation.MonitorSpectrum;
using Xsa.Presentation.Sem;
using Xsa.Presentation.SpuriousEmission;
using Xsa.Presentation.Waveform;
using Agilent.SA.Modes;
using Agilent.SA.UIController.Views;
using System.Diagnostics;
using Xsa.Presentation.Pvt;
using Xsa.Presentation.Cdp;

namespace Xsa.Presentation.DigitalVideo
{
    public class DigitalVideoViewModel : ModeViewModelBaseEx
    {
        #region Constructor
        public DigitalVideoViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
            // Initialize is called only when the runtime type is DigitalVideoViewModel itself and
            // not a subclass.
            if (this.GetType() == typeof(DigitalVideoViewModel))
            {
                Initialize();
            }
            // Name selects the view model class; the Label read later is used only for the
            // locator.
            var measurement = CreateMeasurement(Application.CurrentMeasurement.Name);
            if (measurement != null)
            {
                this.LoadMeasurement(measurement);
            }
        }
        #endregion

        #region Protected methods

        protected void Initialize()
        {
            base.Initialize();
        }
        #endregion
        #region private methods

        private MeasurementViewModelBase CreateMeasurement(string name)
        {
            // get all key measurement properties...
            var measName = Application.CurrentMeasurement.MeasurementInfo.Label;
            // This is null if the current measurement does not implement IMeasurementEx; no check
            // is made before it is passed on.
            IMeasurementEx meas = Application.CurrentMeasurement as IMeasurementEx;

            Locator childLocator = ViewLocator.CreateChild(measName);

            #region Center Frequency Data Entity

            // The "Center Frequency UI" entry is set ahead of the switch, so it is present when
            // the child view model is constructed.
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];



            #endregion


            MeasurementViewModelBase vm = null;
            // Every case label must match exactly, including letter case; "EVMT2" and "EVM" are
            // separate cases.
            switch (name)
            {
                case "ACP":
                    vm = new DvAcpViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "PST":
                    vm = new DvCcdfViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "CHP":
                    vm = new DvChpViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "SEM":
                    vm = new DvSemViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "SPUR":
                    vm = new DvSpurViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "SPEC":
                    vm = new DvMonitorSpectrumViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "WAV":
                    vm = new DvWaveformViewModel(meas, this, childLocator, ServiceContext);
                    break;
                // These two names are served by OnexEv view models rather than Dv ones.
                case "CDP":
                    vm = new OnexEvCdpViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "EVM":
                    vm = new DvEvmViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "EVMT2":
                    vm = new T2EvmViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "PVT":
                    vm = new OnexEvPvTViewModel(meas, this, childLocator, ServiceContext);
                    break;
                default:
                    MessageLogger.Instance.Publish("Unknown measurement name " + name + " ViewModel construction requested.", EventLogEntryType.Error);
                    break;
            }

            // A null result is what the constructor tests before loading.
            return vm;
        }
        #endregion
    }
}
