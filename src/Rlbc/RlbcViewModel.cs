/*
 * Mode view model for RLBC that, when built, initializes itself and then loads a view model for
 * the application's current measurement, so the mode opens with that measurement shown. The
 * measurement view gets a child locator named after the measurement's label.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Rlbc
{
    public class RlbcViewModel : ModeViewModelBaseEx
    {
        public RlbcViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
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
            RlbcMeasViewModel measModel;

            string measLabel = base.Application.CurrentMeasurement.MeasurementInfo.Label;

            // The cast yields null if the current measurement is not an IMeasurementEx, and that
            // null is passed on to the measurement view model unchanged.
            IMeasurementEx meas = base.Application.CurrentMeasurement as IMeasurementEx;

            // Load the measurement of RLBC
            Locator measLocator = base.ViewLocator.CreateChild(measLabel, LocatorTokenFlags.None);

            measModel = new RlbcMeasViewModel(meas, this, measLocator, base.ServiceContext);

            base.LoadMeasurement(measModel);
        }
    }
}
