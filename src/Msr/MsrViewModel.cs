/*
 * Builds the MSR mode view model and loads the child view model for the current measurement. The
 * constructor runs initialization only when the runtime type is exactly MsrViewModel.
 * CreateMeasurement copies the shared "Center Frequency" value into "Center Frequency UI" and
 * returns a new view model for the matched name, or null, in which case nothing is loaded.
 */
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Xsa.Presentation.Msr
{
    public class MsrViewModel : ModeViewModelBaseEx
    {
        public MsrViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            // A subclass instance skips Initialize here, yet still gets a measurement created and
            // loaded below.
            if (GetType() == typeof(MsrViewModel))
            {
                Initialize();
            }
            MeasurementViewModelBase mvm = CreateMeasurement(Application.CurrentMeasurement.Name);
            if (mvm != null)
            {
                LoadMeasurement(mvm);
            }
        }

        /// <summary>
        /// Initializes the <see cref="MsrViewModel"/> object.
        /// </summary>
        protected void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Builds the child from Application.CurrentMeasurement's label and typed interface. Only
        /// the name argument chooses the type.
        /// </summary>
        private MeasurementViewModelBase CreateMeasurement(string name)
        {
            string nameToken = Application.CurrentMeasurement.MeasurementInfo.Label;

            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(nameToken);

            // this overloaded control doesnt get captured like regular Center Frequency(it has to manually be set)
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

            // Each case returns directly, so none needs a break. The nine names are exact,
            // case-sensitive matches.
            switch (name)
            {
                case "ACP":
                    return new Acp.MsrAcpViewModel(em, this, locator, ServiceContext);

                case "PST":
                    return new Ccdf.MsrCcdfViewModel(em, this, locator, ServiceContext);

                case "SEM":
                    return new Sem.MsrSemViewModel(em, this, locator, ServiceContext);

                case "CHP":
                    return new Chp.MsrChpViewModel(em, this, locator, ServiceContext);

                case "OBW":
                    return new Obw.MsrObwViewModel(em, this, locator, ServiceContext);

                case "SPUR":
                    return new SpuriousEmission.MsrSpurViewModel(em, this, locator, ServiceContext);

                case "MON":
                    return new MonitorSpectrum.MsrMonitorSpectrumViewModel(em, this, locator, ServiceContext);

                case "WAV":
                    return new Waveform.MsrWaveformViewModel(em, this, locator, ServiceContext);
                
                case "CEVM":
                    return new MsrCevm.MsrCevmViewModel(em, this, locator, ServiceContext);
            }
            // Reached only for an unmatched name. The constructor then loads nothing, but the
            // dictionary copy above has already happened.
            return null;
        }        
    }
}
