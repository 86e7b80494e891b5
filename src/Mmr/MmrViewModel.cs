/*
 * Builds the view model for this mode and loads a measurement view matching the current
 * measurement name. The constructor runs Initialize only for the exact type and then always calls
 * ShowDefaultMeasurement. That method names a child locator after the label and switches on the
 * name. "TRFL", "TTRF" and any unlisted name all load TrflViewModel, so some view is always
 * loaded. The center frequency entry is not copied here.
 */
using Agilent.SA.Util;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Presentation;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Agilent.SA.Application;
using Agilent.SA.SystemInternal;
using Xsa.Presentation.Audio;
using Agilent.SA.UIController.Views;
using Agilent.SA.Modes;
using Agilent.SA.Vsa;
using Xsa.Presentation.RfPower;
using Xsa.Presentation.Trfl;
using Xsa.Presentation.FreqCounter;

namespace Xsa.Presentation.Mmr
{
    public class MmrViewModel : ModeViewModelBaseEx
    {
        #region Constructors
        public MmrViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
            // Subclasses skip Initialize in this constructor, but they still reach
            // ShowDefaultMeasurement below.
            if (this.GetType() == typeof(MmrViewModel))
            {
                this.Initialize();
            }
            this.ShowDefaultMeasurement();
        }
        #endregion
        #region Protected methods

        protected void Initialize()
        {
            base.Initialize();
        }
        protected void ShowDefaultMeasurement()
        {
            string measName = Application.CurrentMeasurement.Name;
            string label = Application.CurrentMeasurement.MeasurementInfo.Label;
            // This is null if the current measurement does not implement IMeasurementEx, and it is
            // passed on without a check.
            IMeasurementEx meas = Application.CurrentMeasurement as IMeasurementEx;
            Locator childLocator = ViewLocator.CreateChild(label);
            // Matching is case-sensitive: "audf" would load TrflViewModel through the default
            // branch.
            switch (measName)
            {
                // The default label is stacked with these two, so an unknown name never leaves the
                // mode without a measurement view.
                case "TRFL":
                case "TTRF":
                default:
                    this.LoadMeasurement(new TrflViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "AUDF":
                    this.LoadMeasurement(new AudioFreqViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "AUDL":
                    this.LoadMeasurement(new AudioLevelViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "AUDD":
                    this.LoadMeasurement(new AudioDistViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "AUDS":
                    this.LoadMeasurement(new AudioSinadViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "RFP":
                    this.LoadMeasurement(new RfPowerViewModel(meas, this, childLocator, ServiceContext));
                    break;
                case "FCO":
                    this.LoadMeasurement(new FreqCounterViewModel(meas, this, childLocator, ServiceContext));
                    break;
            }
        }
        #endregion
    }
}
