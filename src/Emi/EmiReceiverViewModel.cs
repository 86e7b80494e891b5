/*
 * Builds the view model for the EMI receiver mode and, as soon as it is constructed, loads the
 * view model for the current measurement. ShowDefaultMeasurement compares the measurement name
 * with five fixed names. Two of them also depend on hardware: the IF monitor view needs the
 * time-domain-scan FPGA to be loaded, and the APD view needs the platform database's ApdAvailable
 * flag. When no branch matches, nothing is loaded and nothing is logged. The center frequency
 * entry is not copied here.
 */
using Agilent.SA.Util;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Presentation;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Xsa.Presentation.Emi.StripChart;
using Xsa.Presentation.Emi.DisturbanceAnalyzer;
using Xsa.Presentation.Emi.FrequencyScan;
using Xsa.Presentation.Emi.Apd;
using Agilent.SA.UIController.Views;
using Agilent.SA.Modes;
using Agilent.SA.Vsa.ConfigDialog;
using Xsa.Presentation.Emi.IfMonitorSpectrum;
using Agilent.SA.Utils;
using Agilent.SA.Types;

namespace Xsa.Presentation.Emi
{
    /// <summary>
    /// EMI Receiver View Model
    /// </summary>
    public class EmiReceiverViewModel : ModeViewModelBaseEx
    {
        #region Constructor
        public EmiReceiverViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
            // Initialize runs unconditionally here, before the measurement is shown, even when the
            // object is a subclass.
            this.Initialize();
            this.ShowDefaultMeasurement();
        }

        #endregion

        #region Protected methods

        protected void Initialize()
        {
            base.Initialize();

        }

        #endregion

        #region Protected methods

        protected void ShowDefaultMeasurement()
        {
            string measName = Application.CurrentMeasurement.Name;
            string label = Application.CurrentMeasurement.MeasurementInfo.Label;
            IMeasurementEx meas = Application.CurrentMeasurement as IMeasurementEx;
            // The locator is named after the label, while the branches below test the Name.
            Locator childLocator = ViewLocator.CreateChild(label);

            // Both hardware conditions are read before any branch runs, whatever the measurement
            // name is.
            System.Collections.Hashtable platformDatabase = Application.DataDictionary.SafeGet<System.Collections.Hashtable>("PlatformDatabase");
            bool hwApdAvailable = platformDatabase.SafeGet<bool>("ApdAvailable");
            bool isTdsFpgaLoaded = FpgaUtil.TimeDomainScanFpgaIsLoaded;

            if (measName == "FSCan")
            {
                this.LoadMeasurement(new FreqScanViewModel(meas, this, childLocator, ServiceContext));
            }
            else if (measName == "SCHart")
            {
                this.LoadMeasurement(new StripChartViewModel(meas, this, childLocator, ServiceContext));
            }
            else if (measName == "DANalyzer")
            {
                this.LoadMeasurement(new DisturbanceAnalyzerViewModel(meas, this, childLocator, ServiceContext));
            }
            else if ((measName == "MONitor") && (isTdsFpgaLoaded))
            {
                this.LoadMeasurement(new IfMonitorSpectrumViewModel(meas, this, childLocator, ServiceContext));
            }
            else if ((measName == "APD") && (hwApdAvailable))
            {

                this.LoadMeasurement(new ApdViewModel(meas, this, childLocator, ServiceContext));
            }
        }

        #endregion
    }

}
