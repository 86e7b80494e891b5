/*
 * Mode view model for VMA that picks a measurement view model by the current measurement's name
 * and loads it when the mode is built. CreateMeasurement reads the current measurement, makes a
 * child locator from its label, copies the center frequency entry in the shared data dictionary,
 * and maps the name to one of eleven view model types. An unknown name yields null, so nothing is
 * loaded and the mode has no measurement view.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Vma
{
    public class VmaViewModel : ModeViewModelBaseEx
    {
        public VmaViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
            : base(application, parent, locator, serviceContext)
        {
            // Initialize runs here only when the instance is exactly VmaViewModel; for a derived
            // type this constructor skips it.
            if (this.GetType() == typeof(VmaViewModel))
				Initialize();

            MeasurementViewModelBase measurement = CreateMeasurement(base.Application.CurrentMeasurement.Name);

			if (measurement != null)
				base.LoadMeasurement(measurement);
		}

        #region Methods(Internal)
        
		protected void Initialize()
		{
			base.Initialize();
		}
		#endregion

		#region Methods(Private)

		private MeasurementViewModelBase CreateMeasurement(string name)
		{
			string measLabel = base.Application.CurrentMeasurement.MeasurementInfo.Label;

			IMeasurementEx meas = base.Application.CurrentMeasurement as IMeasurementEx;
			
			// Load the measurement of Vma
			Locator measLocator = base.ViewLocator.CreateChild(measLabel, LocatorTokenFlags.None);

			// The Center Frequency value is copied to the Center Frequency UI entry on every call,
			// before the switch, even when the name matches no case.
			Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];

			MeasurementViewModelBase measModel = null;

			// Names are matched exactly and case-sensitively; for example "ddemod" matches no
			// case, so the method returns null.
			switch (name)
			{
				case "DDEMod":
					measModel = new DDemod.VmaDDemodMeasViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "MON":
					measModel = new MonitorSpectrum.VmaMonitorSpectrumViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "WAV":
					measModel = new Waveform.VmaWaveformViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "OFDM":
					measModel = new CustomOfdm.CustomOfdmMeasViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "CHP":
					measModel = new Chp.VmaChpViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "OBW":
					measModel = new Obw.VmaObwViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "PST":
					measModel = new Ccdf.VmaCcdfViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "ACP":
					measModel = new Acp.VmaAcpViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "SEM":
					measModel = new Sem.VmaSemViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "SPUR":
					measModel = new SpuriousEmission.VmaSpurViewModel(meas, this, measLocator, base.ServiceContext);
					break;

				case "PAVT":
					measModel = new PAvT.PAvTViewModel(meas, this, measLocator, base.ServiceContext);
					break;
			}

			return measModel;
		}
		#endregion
    }
}
