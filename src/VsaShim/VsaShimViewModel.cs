/*
 * Hosts the VSA shim mode. The mode view model loads either a local or a remote measurement view
 * model by measurement name. Each of those sets up view data, a blank hardkey panel and a named
 * results view model. VsaResultsViewModel is their shared base: it owns a dispatcher timer whose
 * tick calls ShowVsaDialog, exposes empty hooks for subscribing and for closing the dialog, and
 * can switch back to the previous application.
 */
using System;
using System.Linq;
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;
using Keysight.XFramework.Common;
using Keysight.XFramework.Model.Common;
using Keysight.XFramework.Presentation;
using Agilent.SA.Toolkit;
using Agilent.SA.Display;
using Xsa.Presentation.VsaShim;

namespace Xsa.Presentation.VsaShim
{
	public class VsaShimViewModel : ModeViewModelBaseEx
	{
		public VsaShimViewModel(IApplication theApp, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(theApp, parent, viewLocator, serviceContext)
		{

			// Skipped here for derived types; only an exact VsaShimViewModel calls Initialize in
			// this constructor.
			if (this.GetType() == typeof(VsaShimViewModel))
			{
				this.Initialize();
			}

			string name = this.Application.CurrentMeasurement.Name;
			
			// Only "LOC" and "REM" load a measurement, passed by type rather than as an instance
			// built here; any other name leaves the mode empty.
			if (name == "LOC")
				this.LoadMeasurement(typeof(VsaLocalViewModel), this.Application.CurrentMeasurement, "Local 89601 VSA");
			else if (name == "REM")
				this.LoadMeasurement(typeof(VsaRemoteViewModel), this.Application.CurrentMeasurement, "Remote 89601 VSA");

		}
		protected void Initialize()
		{
			base.Initialize();
		}
	}
}


//----------------------- View Models ------------------------

namespace Xsa.Presentation.VsaShim
{
	internal class VsaLocalViewModel : MeasurementViewModelBaseEx
	{
		public VsaLocalViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VsaLocalViewModel))
			{
				this.Initialize();
			}

			// create the view data, initialize the values, and pass to it to the result
			this.ViewData = new MeasurementViewData(meas, new ValuesInfo(), this.ServiceContext);

			// Add Hardkeys. Use null for title since none should be shown.
            this.AddChild(new BlankHardkeyPanelViewModel(meas, this, this.ViewLocator.CreateChild("VsaBlank", LocatorTokenFlags.None), this.ServiceContext, null), hideOldActivePage: true);

			// The results view model takes the view data set just above and the name "LOC", so
			// ViewData must be assigned before this line.
			VsaLocalResultsViewModel result = new VsaLocalResultsViewModel("LOC", this.ViewData, this, this.ViewLocator.CreateChild("Blank", LocatorTokenFlags.None), this.ServiceContext);

			this.AddResultView(result);
			
		}

	}

	internal class VsaRemoteViewModel : MeasurementViewModelBaseEx
	{

		public VsaRemoteViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{

			if (this.GetType() == typeof(VsaRemoteViewModel))
			{
				this.Initialize();
			}

			// create the view data, initialize the values, and pass to it to the result
			this.ViewData = new MeasurementViewData(meas, new ValuesInfo(), this.ServiceContext);

			// Add Hardkeys. Use null for title since none should be shown.
			this.AddChild(new BlankHardkeyPanelViewModel(meas, this, this.ViewLocator.CreateChild("VsaBlank", LocatorTokenFlags.None), this.ServiceContext, null), hideOldActivePage: true);

			VsaRemoteResultsViewModel result = new VsaRemoteResultsViewModel("REM", this.ViewData, this, this.ViewLocator.CreateChild("Blank", LocatorTokenFlags.None), this.ServiceContext);

			this.AddResultView(result);

		}

	}
}


//----------------------- Results ------------------------

namespace Xsa.Presentation.VsaShim
{
	internal class VsaResultsViewModel : ResultSetViewModelEx
	{
		protected bool _subscribedToVsa = false;
		protected bool _returnToSAModeRequested = false;
		/// <summary>
		/// Created disabled and stopped; once enabled it calls ShowVsaDialog every 250 ms until
		/// stopped again.
		/// </summary>
		protected System.Windows.Threading.DispatcherTimer _showVsaDialogTimer;
		public VsaResultsViewModel(string name, IViewDataEx viewData, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(viewData, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(VsaResultsViewModel))
			{
				this.Initialize();
			}

			this.ResultSetName = name;

			_showVsaDialogTimer = new System.Windows.Threading.DispatcherTimer();
			_showVsaDialogTimer.IsEnabled = false;
			_showVsaDialogTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
			_showVsaDialogTimer.Tick += ShowVsaDialog;

			_showVsaDialogTimer.Stop();
		}

		/// <summary>
		/// These hooks are empty here, so this base shows, closes and subscribes to nothing; a
		/// derived results view model supplies what it needs.
		/// </summary>
		protected virtual void ShowVsaDialog(object sender, EventArgs e) { }

		protected virtual void CloseVsaDialog() { }

		protected virtual void SubscribeToVsa() { }

		protected virtual void UnsubscribeToVsa() { }

		/// <summary>
		/// Unsubscribes first, then looks up the previous application. With no info for it, the
		/// default value of the "Active Application" parameter is loaded and the dialog closed. A
		/// built-in previous application is reloaded unless its name contains the tested substring,
		/// and the dialog is closed either way. A non-built-in one leaves the dialog open.
		/// </summary>
		protected void RevertToPrevMode()
		{
			this.UnsubscribeToVsa();

			var appContainer = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.IApplicationContainer>();
			if (appContainer != null)
			{
				var newAppInfo = appContainer.GetApplicationInfo(appContainer.PreviousApplication) as Agilent.SA.InstInterfaces.ApplicationInfo;
				if (newAppInfo == null)
				{
                    var appParam = Agilent.SA.InstInterfaces.InstrumentServiceProvider.GetService<Agilent.SA.InstInterfaces.ISystemDataService>().DataDictionary["Active Application"] as Keysight.SA.Data.IStringParameter;
                    string prevMode = appParam.DefaultValue;

					// StartNew runs the load on a background task without waiting, so
					// CloseVsaDialog on the next line can run before the switch finishes.
					System.Threading.Tasks.Task.Factory.StartNew(() => { appContainer.LoadApplication(prevMode); });
					this.CloseVsaDialog();
				}
				else
				{
					if (newAppInfo.BuiltIn)
					{
						if (!newAppInfo.Name.Contains("89601"))
							System.Threading.Tasks.Task.Factory.StartNew(() => { appContainer.LoadApplication(newAppInfo.Name); });

						this.CloseVsaDialog();
					}
				}
			}
		}

		/// <summary>
		/// Unsubscribes and closes the dialog only on explicit disposal, before the base class
		/// disposes.
		/// </summary>
		protected override void Dispose(bool isDisposing)
		{
			if (isDisposing)
			{
				this.UnsubscribeToVsa();
				this.CloseVsaDialog();
			}

			base.Dispose(isDisposing);
		}
	}
}
