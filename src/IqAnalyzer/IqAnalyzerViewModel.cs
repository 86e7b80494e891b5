/*
 * Builds the IQ analyzer mode view model and, after base initialization, loads a complex-spectrum
 * view for "SPEC" or a waveform view for "WAV". Any other name loads nothing. It also overrides
 * ConfigureMeasurementInfo so that edit mode is switched off on the active measurement before the
 * base configuration runs.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Model;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.IqAnalyzer
{
    using Waveform;
    using ComplexSpectrum;

    public class IqAnalyzerViewModel : ModeViewModelBaseEx
    {
        public IqAnalyzerViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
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
            string measName = Application.CurrentMeasurement.Name;

            string token = Application.CurrentMeasurement.MeasurementInfo.Label;

            IMeasurementEx measTyped = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(token);

            // Names are compared with ==, so the match is exact and case-sensitive.
            if (measName == "SPEC")
            {
                LoadMeasurement(new ComplexSpectrumViewModel(measTyped, this, locator, ServiceContext));
            }
            else if (measName == "WAV")
            {
                LoadMeasurement(new Xsa.Presentation.Waveform.IqAnalyzerWaveformViewModel(measTyped, this, locator, ServiceContext));
            }
        }

        /// <summary>
        /// The flag is cleared before base.ConfigureMeasurementInfo, so the base call already sees
        /// it as false. The cast requires the active measurement to be a MeasurementViewModelBase;
        /// any other type throws InvalidCastException. With no active measurement, only the base
        /// method runs.
        /// </summary>
        public override void ConfigureMeasurementInfo()
        {
            if (this.ActiveMeasurement != null)
            {
                ((MeasurementViewModelBase) this.ActiveMeasurement).EditModeSupported = false;
            }
            
            base.ConfigureMeasurementInfo();
        }
    }
}
