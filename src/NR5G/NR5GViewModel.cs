/*
 * Defines an abstract mode view model whose constructor runs base initialization and then a
 * derived ShowDefaultMeasurement, plus the NR5G mode that implements it. NR5GViewModel copies the
 * shared "Center Frequency" value into "Center Frequency UI" and loads the measurement view model
 * matching the current measurement's name. Most names map to the same view model type names used
 * for LTE TDD; "Modulation Analysis" and "ACP" map to NR5G-specific types.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.NR5G
{
    /// <summary>
    /// This type is in the Xsa.Presentation.NR5G namespace, so it is a separate type from
    /// Xsa.Presentation.LTEA.LteViewModel despite the shared name.
    /// </summary>
    public abstract class LteViewModel : ModeViewModelBaseEx
    {
        /// <summary>
        /// This method should be implemented by derived classes.
        /// It contains the measurement specific code for showing the default measurement
        /// for their respective application modes.
        /// </summary>
        protected abstract void ShowDefaultMeasurement();

        /// <summary>
        /// The override runs from here, during base construction, before the derived constructor's
        /// body.
        /// </summary>
        public LteViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            Initialize();

            ShowDefaultMeasurement();
        }

        protected void Initialize()
        {
            base.Initialize();
        }
    }

    public class NR5GViewModel : LteViewModel
    {
        /// <summary>
        /// The body is empty: loading happens entirely through ShowDefaultMeasurement, called by
        /// the base constructor.
        /// </summary>
        public NR5GViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) :
            base(application, parent, locator, serviceContext)
        {
        }

        /// <summary>
        /// Resolves the locator and the typed measurement, then writes the UI center frequency
        /// entry before choosing a child, so the entry is updated even when no case matches.
        /// </summary>
        protected override void ShowDefaultMeasurement()
        {
            string nameToken = Application.CurrentMeasurement.MeasurementInfo.Label;

            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(nameToken);

            // this overloaded control doesnt get captured like regular Center Frequency(it has to manually be set)
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

            // Eleven exact, case-sensitive names are handled. Any other name loads no measurement.
            switch (Application.CurrentMeasurement.Name)
            {
                case "MON":
                    LoadMeasurement(new MonitorSpectrum.LteMonViewModel(em, this, locator, ServiceContext));
                    break;

                case "WAV":
                    LoadMeasurement(new Waveform.LteTddWavViewModel(em, this, locator, ServiceContext));
                    break;

                case "PST":
                    LoadMeasurement(new Ccdf.LteTddCcdfViewModel(em, this, locator, ServiceContext));
                    break;

                // This case and "ACP" are the two that differ from the LTE TDD mapping.
                case "Modulation Analysis":
                    LoadMeasurement(new NR5GEvm.NR5GEvmMeasViewModel(em, this, locator, ServiceContext));
                    break;

                case "PVT":
                    LoadMeasurement(new Pvt.LtePvtViewModel(em, this, locator, ServiceContext));
                    break;

                case "OBW":
                    LoadMeasurement(new Obw.LteObwViewModel(em, this, locator, ServiceContext));
                    break;

                case "ACP":
                    LoadMeasurement(new Acp.NR5GAcpViewModel(em, this, locator, ServiceContext));
                    break;

                case "SEM":
                    LoadMeasurement(new Sem.LteSemViewModel(em, this, locator, ServiceContext));
                    break;

                case "SPUR":
                    LoadMeasurement(new SpuriousEmission.LteSpurViewModel(em, this, locator, ServiceContext));
                    break;

                case "CHP":
                    LoadMeasurement(new Chp.LteChpViewModel(em, this, locator, ServiceContext));
                    break; 

                case "CEVM":
                    LoadMeasurement(new LteAdvCevm.LteCevmViewModel(em,this,locator,ServiceContext));
                    break;
            }
        }
    }
}
