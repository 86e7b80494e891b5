/*
 * Builds the analog demodulation mode view model and, during construction, loads the measurement
 * view model that matches the current measurement. Base initialization runs first.
 * ShowDefaultMeasurement then picks a child view model by the measurement's Name, giving it a
 * locator derived from the measurement's label.
 */
namespace Xsa.Presentation.AnalogDemod
{
    using Agilent.SA.Application;
    using Agilent.SA.InstInterfaces;

    using Keysight.XFramework.Common;
    using Keysight.XFramework.Presentation;

    public class ADemodViewModel : ModeViewModelBaseEx
    {
        public ADemodViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            Initialize();

            ShowDefaultMeasurement();
        }

        protected void Initialize()
        {
            base.Initialize();
        }

        protected void ShowDefaultMeasurement()
        {
            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;
            // Slashes in the label are swapped for dashes, so a label "A/B" becomes the locator
            // token "A-B".
            string nameToken = Application.CurrentMeasurement.MeasurementInfo.Label.Replace("/", "-");

            Locator locator = this.ViewLocator.CreateChild(nameToken);
            string name = Application.CurrentMeasurement.Name;
            // Matching is exact and case-sensitive, including the mixed-case "FMSTereo". Any other
            // name falls through and loads no measurement.
            switch (name)
            {
                case "AM":
                    LoadMeasurement(new AmViewModel(em, this, locator, ServiceContext));
                    break;

                case "FM":
                    LoadMeasurement(new FmViewModel(em, this, locator, ServiceContext));
                    break;

                case "PM":
                    LoadMeasurement(new PmViewModel(em, this, locator, ServiceContext));
                    break;

                case "FMSTereo":
                    LoadMeasurement(new FmStereoViewModel(em, this, locator, ServiceContext));
                    break;
            }
        }
    }
}
