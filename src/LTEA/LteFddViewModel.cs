/*
 * Selects and loads the measurement view for the LTE FDD mode by overriding ShowDefaultMeasurement
 * from LteViewModel. The override names a child locator after the measurement label, copies the
 * center frequency entry to its UI key, and switches on the measurement name. "MON" and every
 * unrecognised name share the monitor branch, so a view model is always loaded and no error is
 * reported. The constructor adds no work of its own beyond passing its arguments to the base.
 */
using Agilent.SA.Util;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Agilent.SA.Modes;
using Agilent.SA.UIController.Views;
using Keysight.XFramework.Presentation;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Xsa.Presentation.Evm;
using Xsa.Presentation.LteAdvCevm;
using Xsa.Presentation.MonitorSpectrum;
using Xsa.Presentation.Ccdf;
using Xsa.Presentation.Pvt;
using Xsa.Presentation.Waveform;
using Xsa.Presentation.Obw;
using Xsa.Presentation.Acp;
using Xsa.Presentation.Sem;
using Xsa.Presentation.SpuriousEmission;
using Xsa.Presentation.Chp;

namespace Xsa.Presentation.LTEA
{
    public class LteFddViewModel : LteViewModel
    {
        #region Constructors

        /// <summary>
        /// The body is empty; all construction is left to LteViewModel.
        /// </summary>
        public LteFddViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
        }
        #endregion

        #region LteRootViewModel functions

        protected override void ShowDefaultMeasurement()
        {
            // get all key measurement properties...
            string name = Application.CurrentMeasurement.MeasurementInfo.Label;
            // This is null when the current measurement lacks IMeasurementEx; it is passed on
            // without a check.
            IMeasurementEx meas = Application.CurrentMeasurement as IMeasurementEx;

            Locator childLocator = ViewLocator.CreateChild(name);

            #region Center Frequency Data Entity

            // The copy happens before the switch, so the UI key is already set when the chosen
            // child view model is constructed.
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

            #endregion

            // The switch uses the Name, which can contain spaces, as "Modulation Analysis" does,
            // while the locator above uses the Label.
            switch (Application.CurrentMeasurement.Name)
            {
                // Because default shares this branch, a misspelled or unknown name silently opens
                // the monitor view instead of failing.
                case "MON":
                default:
                    this.LoadMeasurement(new LteMonViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "WAV":
                    this.LoadMeasurement(new LteFddWavViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "PST":
                    this.LoadMeasurement(new LteFddCcdfViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "Modulation Analysis":
                    this.LoadMeasurement(new LteFddEvmViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "PVT":
                    this.LoadMeasurement(new LtePvtViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "OBW":
                    this.LoadMeasurement(new LteObwViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "ACP":
                    this.LoadMeasurement(new LteAcpViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "SEM":
                    this.LoadMeasurement(new LteSemViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "SPUR":
                    this.LoadMeasurement(new LteSpurViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "CHP":
                    this.LoadMeasurement(new LteChpViewModel(meas, this, childLocator, ServiceContext));
                    break;
                // CEVM is the only case here that uses a view model from the LteAdvCevm namespace.
                case "CEVM":
                    this.LoadMeasurement(new LteCevmViewModel(meas, this, childLocator, ServiceContext));
                    break;
            }
        }
        #endregion

    }

}
