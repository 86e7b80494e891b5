/*
 * Builds the phase noise mode view model and, after base initialization, loads one of four
 * measurement views chosen by the current measurement's name: "MON", "WAV", "LPL" or "SFR". Any
 * other name loads nothing.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

using Keysight.XFramework.Common;
using Keysight.XFramework.Model;
using Keysight.XFramework.Presentation;


namespace Xsa.Presentation.PhaseNoise
{
    using Waveform;
    using SpotFrequency;
    using LogPlot;
    using MonitorSpectrum;

    public class PhaseNoiseViewModel : ModeViewModelBaseEx
    {
        public PhaseNoiseViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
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
            // Unlike the label lookups in related modes, both Name and Label are read through this
            // cast. The current measurement therefore has to implement IMeasurementEx, or the
            // dereference below throws.
            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;

            var measName = em.Name;
            string nameToken = em.MeasurementInfo.Label;

            Locator locator = ViewLocator.CreateChild(nameToken);

            // Comparison is exact and case-sensitive. For example, "mon" matches no branch and no
            // view is loaded.
            if (measName == "MON")
            {
                LoadMeasurement(new Xsa.Presentation.MonitorSpectrum.PhaseNoiseMonitorSpectrumViewModel(em, this, locator, ServiceContext));
            }
            else if (measName == "WAV")
            {
                LoadMeasurement(new Xsa.Presentation.Waveform.PhaseNoiseWaveformViewModel(em, this, locator, ServiceContext));
            }
            else if (measName == "LPL")
            {
                LoadMeasurement(new LogPlotViewModel(em, this, locator, ServiceContext));
            }
            else if (measName == "SFR")
            {
                LoadMeasurement(new SpotFrequencyViewModel(em, this, locator, ServiceContext));
            }
        }
    }
}
