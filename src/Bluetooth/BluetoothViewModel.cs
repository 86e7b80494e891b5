/*
 * Builds the Bluetooth mode view model and loads the measurement view model that matches the
 * current measurement's name. The constructor runs initialization only when the runtime type is
 * exactly BluetoothViewModel. CreateMeasurement copies the shared "Center Frequency" dictionary
 * entry into "Center Frequency UI" and builds the child with a locator named after the measurement
 * label. An unmatched name yields null, and then nothing is loaded.
 */
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using System.Windows;

using Xsa.Presentation;

using Keysight.XFramework.Model;

namespace Xsa.Presentation.Bluetooth
{
    using Waveform;
    using BluetoothTxAnalysis;
    using MonitorSpectrum;
    using LogPlot;
    using BluetoothAcp;
    using BluetoothIbem;
    using BluetoothIbsp;
    using Bluetooth;

    public class BluetoothViewModel : ModeViewModelBaseEx
    {
        public BluetoothViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext) : base(application, parent, locator, serviceContext)
        {
            // For an instance of a subclass this check fails, so Initialize is skipped here, but
            // measurement creation below still runs.
            if (GetType() == typeof(BluetoothViewModel))
            {
                Initialize();
            }
            // For a subclass, this runs from the base constructor, before the subclass
            // constructor's body.
            MeasurementViewModelBase mvm = CreateMeasurement(Application.CurrentMeasurement.Name);
            if (mvm != null)
            {
                LoadMeasurement(mvm);
            }
        }

        /// <summary>
        /// Initializes the <see cref="BluetoothViewModel"/> object.
        /// </summary>
        protected void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Returns a new view model for one of six names, or null for any other name. The label,
        /// the cast measurement and the dictionary copy all come from
        /// Application.CurrentMeasurement, not from the name argument. The copy happens on every
        /// call, matched or not.
        /// </summary>
        private MeasurementViewModelBase CreateMeasurement(string name)
        {
            string nameToken = Application.CurrentMeasurement.MeasurementInfo.Label;

            IMeasurementEx em = Application.CurrentMeasurement as IMeasurementEx;
            Locator locator = ViewLocator.CreateChild(nameToken);

            // this overloaded control doesnt get captured like regular Center Frequency(it has to manually be set)
            Application.DataDictionary["Center Frequency UI"] = Application.DataDictionary["Center Frequency"];
            // Stays null unless one of the cases below assigns it.
            MeasurementViewModelBase measurement = null;
            switch (name)
            {
                case "OBW":
                    measurement = new Obw.BluetoothObwViewModel(em, this, locator, ServiceContext);
                    break;

                case "MON":
                    measurement = new MonitorSpectrum.BluetoothMonitorSpectrumViewModel(em, this, locator, ServiceContext);
                    break;

                case "ACP":
                    measurement = new BluetoothAcpViewModel(em, this, locator, ServiceContext);
                    break;

                case "IBEM":
                    measurement = new Xsa.Presentation.BluetoothIbem.IbemViewModel(em, this, locator, ServiceContext);
                    break;

                case "IBSP":
                    measurement = new Xsa.Presentation.BluetoothIbsp.IbspViewModel(em, this, locator, ServiceContext);
                    break;

                case "TX":
                    measurement = new BluetoothTxAnalysisViewModel(em, this, locator, ServiceContext);
                    break;
            }
            return measurement;
        }
    }
}
