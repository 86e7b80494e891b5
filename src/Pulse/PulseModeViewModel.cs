/*
 * Builds the pulse mode view model. It initializes the base and then always loads one
 * PulseViewModel for the current measurement.
 */
namespace Xsa.Presentation.Pulse
{
    using Agilent.SA.Application;
    using Agilent.SA.InstInterfaces;

    using Keysight.XFramework.Common;
    using Keysight.XFramework.Presentation;

    public class PulseModeViewModel : ModeViewModelBaseEx
    {
        public PulseModeViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) :
            base(application, parent, locator, serviceContext)
        {
            base.Initialize();

            IMeasurementEx measurement = this.Application.CurrentMeasurement as IMeasurementEx;

            // The child locator comes from the locator argument, not from ViewLocator, and is
            // named by the measurement label. The measurement must be non-null, since
            // MeasurementInfo is read from it.
            var pulse = new PulseViewModel(measurement, this, locator.CreateChild(measurement.MeasurementInfo.Label), this.ServiceContext);
            LoadMeasurement(pulse);
        }
    }
}
