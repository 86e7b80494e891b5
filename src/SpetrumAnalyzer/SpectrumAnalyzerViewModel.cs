/*
 * Builds the Spectrum Analyzer mode's view model and loads a measurement view model chosen from
 * the application's current measurement name. The constructor calls Initialize whatever the
 * runtime type, then ShowDefaultMeasurement. ShowDefaultMeasurement builds a child locator from
 * the measurement's label and passes a new view model for the matched name straight to
 * LoadMeasurement. A name outside the eleven listed cases loads nothing and raises no error.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Agilent.SA.Types;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Keysight.XFramework.Presentation;
using Xsa.Presentation;
using Agilent.SA.Display;
using Keysight.XFramework.Model.InterPlugin;
using Keysight.XFramework.Presentation.InterPlugin;
using System.Windows;
using Agilent.SA.Trace;
using Xsa.Model.Base;
using Xsa.Presentation.Oida;
using Xsa.Model.SpectrumAnalyzer.Constants;
using Xsa.Presentation.SweptSA;
using Keysight.XFramework.Common.ColorPalette;
using Xsa.DomainEditor;
using Agilent.SA.Toolkit;
using Xsa.Toolkit.Views;
using Xsa.Toolkit.ViewModels;
using Xsa.Presentation.SpectrumAnalyzer;

namespace Xsa.Presentation.SpetrumAnalyzer
{
	#region SpectrumAnalyzerViewModel
	public class SpectrumAnalyzerViewModel : ModeViewModelBaseEx
	{
		#region Initialize
		public SpectrumAnalyzerViewModel(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(application, parent, locator, serviceContext)
		{
			// Unlike the type-checked calls in the other mode view models, this runs for derived
			// types too, so they get Initialize from this constructor.
			this.Initialize();

			this.ShowDefaultMeasurement();
		}

		protected void Initialize()
		{
			base.Initialize();
		}
		#endregion

		/// <summary>
		/// Reads the current measurement at call time, so each call builds and loads a fresh view
		/// model for whichever measurement is current then.
		/// </summary>
		protected void ShowDefaultMeasurement()
		{
			string name = this.Application.CurrentMeasurement.Name;
			string measLocatorName = this.Application.CurrentMeasurement.MeasurementInfo.Label;
			// meas is null when the current measurement does not implement IMeasurementEx, and is
			// handed to the new view model as is.
			IMeasurementEx meas = this.Application.CurrentMeasurement as IMeasurementEx;
			// The locator is keyed by the measurement's label while the switch below keys on its
			// name, and the two values can differ.
			Locator viewLocator = ViewLocator.CreateChild(measLocatorName, LocatorTokenFlags.None);

            // No "Center Frequency UI" copy is made here, unlike the other modes; the match is
            // case-sensitive, so "GPSA" loads SweptSAViewModel and "gpsa" loads nothing.
            switch (name)
            {
                case "GPSA":
                    this.LoadMeasurement(new SweptSAViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "ACP":
                    this.LoadMeasurement(new Xsa.Presentation.Acp.SAMSAcpViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "PST":
                    this.LoadMeasurement(new Xsa.Presentation.Ccdf.SAMSCcdfViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "SEM":
                    this.LoadMeasurement(new Xsa.Presentation.Sem.SAMSSemViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "CHP":
                    this.LoadMeasurement(new Xsa.Presentation.Chp.SAMSChpViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "OBW":
                    this.LoadMeasurement(new Xsa.Presentation.Obw.SAMSObwViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "TXP":
                    this.LoadMeasurement(new Xsa.Presentation.Txp.SAMSTxpViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "SPUR":
                    this.LoadMeasurement(new Xsa.Presentation.SpuriousEmission.SAMSSpurViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "TOI":
                    this.LoadMeasurement(new Xsa.Presentation.Toi.ToiViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "HARM":
                    this.LoadMeasurement(new Xsa.Presentation.Harmonics.HarmonicsViewModel(meas, this, viewLocator, ServiceContext));
                    break;
                case "LIST":
                    this.LoadMeasurement(new Xsa.Presentation.ListSweep.ListSweepViewModel(meas, this, viewLocator, ServiceContext));
                    break;
            }
		}
	}
	#endregion
}
