// Stand-in for the instrument host's framework: the view model bases that modes, measurements and results derive from.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;
using Agilent.SA.Application;
using Keysight.XFramework.Common;

namespace Keysight.XFramework.Presentation
{
	#region ViewModelBase

	public abstract class ViewModelBase : IViewModel
	{
		protected ViewModelBase(IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
		{
			this.ViewLocator = viewLocator;
			this.ServiceContext = serviceContext;
			this.Dispatcher = new ViewModelDispatcher(System.Windows.Threading.Dispatcher.CurrentDispatcher);
		}

		public Locator ViewLocator { get; private set; }

		public ServiceContext ServiceContext { get; private set; }

		public DialogService DialogService
		{
			get { return this.ServiceContext.DialogService; }
		}

		public ViewModelDispatcher Dispatcher { get; private set; }

		protected void Initialize()
		{
		}

		// The host calls these when it shows and hides the view of this view model.
		protected internal virtual void Activated(object view)
		{
		}

		protected internal virtual void Deactivated(object view)
		{
		}

		protected virtual void Dispose(bool isDisposing)
		{
		}
	}

	// Hands on to WindowsBase's dispatcher of the thread that made the view model. Mono's WindowsBase runs only the
	// overloads that take a priority first.
	public class ViewModelDispatcher
	{
		private readonly Dispatcher _dispatcher;

		public ViewModelDispatcher(Dispatcher dispatcher)
		{
			_dispatcher = dispatcher;
		}

		public bool CheckAccess()
		{
			return _dispatcher.CheckAccess();
		}

		public void Invoke(Action action)
		{
			if (this.CheckAccess())
			{
				action();
				return;
			}

			// Mono's Invoke from another thread runs the action but never returns: queue it and wait for it here.
			using (ManualResetEvent done = new ManualResetEvent(false))
			{
				_dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
				{
					try
					{
						action();
					}
					finally
					{
						done.Set();
					}
				}));
				done.WaitOne();
			}
		}

		public DispatcherOperation BeginInvoke(Delegate method)
		{
			return _dispatcher.BeginInvoke(DispatcherPriority.Normal, method);
		}
	}

	#endregion

	#region Modes

	public abstract class ModeViewModelBaseEx : ViewModelBase
	{
		protected ModeViewModelBaseEx(IApplication application, IViewModel parent, Locator locator, ServiceContext serviceContext)
			: base(parent, locator, serviceContext)
		{
			this.Application = application;
		}

		public IApplication Application { get; private set; }

		public IViewModel ActiveMeasurement { get; private set; }

		protected void LoadMeasurement(MeasurementViewModelBase measurement)
		{
			this.ActiveMeasurement = measurement;
			this.ConfigureMeasurementInfo();
		}

		protected void LoadMeasurement(Type viewModelType, IMeasurement measurement, string label)
		{
			object[] args = { measurement as IMeasurementEx, this, this.ViewLocator.CreateChild(label), this.ServiceContext };
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			this.LoadMeasurement((MeasurementViewModelBase)Activator.CreateInstance(viewModelType, flags, null, args, null));
		}

		public virtual void ConfigureMeasurementInfo()
		{
		}
	}

	#endregion

	#region Measurements

	public abstract class MeasurementViewModelBase : ViewModelBase
	{
		private readonly List<IViewModel> _children = new List<IViewModel>();

		protected MeasurementViewModelBase(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(parent, viewLocator, serviceContext)
		{
			this.EditModeSupported = true;
			this.ResultViews = new List<ResultSetViewModelEx>();
		}

		public bool EditModeSupported { get; set; }

		public IViewDataEx ViewData { get; protected set; }

		// Kept so that the host can activate them.
		public List<ResultSetViewModelEx> ResultViews { get; private set; }

		protected void AddChild(IViewModel child, bool hideOldActivePage)
		{
			_children.Add(child);
		}

		protected void AddResultView(ResultSetViewModelEx resultView)
		{
			this.ResultViews.Add(resultView);
		}
	}

	public abstract class MeasurementViewModelBaseEx : MeasurementViewModelBase
	{
		protected MeasurementViewModelBaseEx(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
		}
	}

	public class BlankHardkeyPanelViewModel : ViewModelBase
	{
		public BlankHardkeyPanelViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext, string title)
			: base(parent, viewLocator, serviceContext)
		{
		}
	}

	#endregion

	#region Results

	public interface IViewDataEx
	{
		IMeasurementEx Measurement { get; }
	}

	public class ValuesInfo
	{
	}

	public class MeasurementViewData : IViewDataEx
	{
		public MeasurementViewData(IMeasurementEx meas, ValuesInfo valuesInfo, ServiceContext serviceContext)
		{
			this.Measurement = meas;
		}

		public IMeasurementEx Measurement { get; private set; }
	}

	public abstract class ResultSetViewModelEx : ViewModelBase
	{
		protected ResultSetViewModelEx(IViewDataEx viewData, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(parent, viewLocator, serviceContext)
		{
			this.Measurement = viewData.Measurement;
		}

		public string ResultSetName { get; set; }

		public IMeasurementEx Measurement { get; private set; }
	}

	#endregion
}
