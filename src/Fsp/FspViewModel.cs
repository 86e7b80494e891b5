/*
 * Builds the FSP mode view model. After base initialization it loads a single FspMeasViewModel for
 * whatever measurement is current, without checking its name, using a child locator named after
 * the measurement label.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

using Xsa.Presentation;

namespace Xsa.Presentation.Fsp
{
    public class FspViewModel : ModeViewModelBaseEx
    {
        public FspViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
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
            string token = Application.CurrentMeasurement.MeasurementInfo.Label;

            // If the current measurement does not implement IMeasurementEx, the as-cast gives
            // null, and that null is passed on to the child view model.
            IMeasurementEx measTyped = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(token);

            LoadMeasurement(new FspMeasViewModel(measTyped, this, locator, ServiceContext));
        }
    }
}
