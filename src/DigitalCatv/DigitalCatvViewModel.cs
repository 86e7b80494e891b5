/*
 * Builds the view model for the digital CATV mode and loads into it a child view model picked from
 * the current measurement's name. The constructor calls Initialize and then CreateMeasurement.
 * CreateMeasurement prepares a child locator from the measurement label, mirrors the center
 * frequency entry of the shared data dictionary under a UI key, and constructs the matching Dcatv
 * view model. It accepts seven names; any other name is logged as an error, null is returned and
 * nothing is loaded.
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
using Xsa.Presentation.Waveform;
using Agilent.SA.Modes;
using Agilent.SA.UIController.Views;
using System.Diagnostics;

namespace Xsa.Presentation.DigitalCatv
{
    public class DigitalCatvViewModel : ModeViewModelBaseEx
    {
        #region Constructor
        public DigitalCatvViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
            // This check limits Initialize to objects whose runtime type is exactly
            // DigitalCatvViewModel.
            if (this.GetType() == typeof(DigitalCatvViewModel))
            {
                Initialize();
            }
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
            // The `as` cast gives null instead of throwing when the measurement lacks
            // IMeasurementEx.
            IMeasurementEx meas = Application.CurrentMeasurement as IMeasurementEx;

            Locator childLocator = ViewLocator.CreateChild(measName);

            #region Center Frequency Data Entity

            // This is assigned before the switch runs, so it takes effect for every name,
            // including unknown ones.
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];



            #endregion


            MeasurementViewModelBase vm = null;
            // The string switch compares case-sensitively; a name such as "Acp" reaches the
            // default branch.
            switch (name)
            {
                case "ACP":
                    vm = new DcatvAcpViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "PST":
                    vm = new DcatvCcdfViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "CHP":
                    vm = new DcatvChpViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "SEM":
                    vm = new DcatvSemViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "SPEC":
                    vm = new DcatvMonitorSpectrumViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "WAV":
                    vm = new DcatvWaveformViewModel(meas, this, childLocator, ServiceContext);
                    break;
                case "EVM":
                    vm = new DcatvEvmViewModel(meas, this, childLocator, ServiceContext);
                    break;
                default:
                    MessageLogger.Instance.Publish("Unknown measurement name " + name + " ViewModel construction requested.", EventLogEntryType.Error);
                    break;
            }

            // When null is returned here, the constructor leaves the mode without a loaded
            // measurement.
            return vm;
        }
        #endregion
    }
}
