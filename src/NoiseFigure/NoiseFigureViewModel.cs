/*
 * Builds the noise figure mode view model, which always loads a single NoiseFigureMeasViewModel
 * for the current measurement, under a child locator named after its label.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.NoiseFigure
{
    public class NoiseFigureViewModel : ModeViewModelBaseEx
    {
        /// <summary>
        /// The constructor is protected, so instances come from derived classes or from code inside
        /// this class. For a derived instance Initialize is skipped, but ShowDefaultMeasurement
        /// still runs.
        /// </summary>
        protected NoiseFigureViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            if (this.GetType() == typeof(NoiseFigureViewModel))
            {
                Initialize();
            }

            ShowDefaultMeasurement();
        }

        /// <summary>
        /// Initializes the <see cref="NoiseFigureViewModel"/> object.
        /// </summary>
        protected void Initialize()
        {
            base.Initialize();
        }

        protected void ShowDefaultMeasurement()
        {
            IMeasurementEx measurement = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(Application.CurrentMeasurement.MeasurementInfo.Label);

            LoadMeasurement(new NoiseFigureMeasViewModel(measurement, this, locator, ServiceContext));
        }
    }
}
