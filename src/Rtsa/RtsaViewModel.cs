/*
 * Builds the real-time spectrum analysis mode view model. After base initialization it always
 * loads one RtsaMeasurementViewModel, under a child locator named after the current measurement's
 * label.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Model;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Rtsa
{
    public class RtsaViewModel : ModeViewModelBaseEx
    {
        public RtsaViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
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
            // The label is read through the as-cast, so the current measurement must implement
            // IMeasurementEx or this line throws.
            string nameToken = em.MeasurementInfo.Label;

            Locator locator = this.ViewLocator.CreateChild(nameToken);

            LoadMeasurement(new RtsaMeasurementViewModel(em, this, locator, this.ServiceContext));
        }
    }
}
