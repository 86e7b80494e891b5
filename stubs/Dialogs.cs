// Stand-in for the instrument host's framework: dialogs, their values, and the dialog service that shows them.
using System;
using System.Collections.Generic;
using Keysight.XFramework.Common;

namespace Keysight.XFramework.Presentation
{
	#region Values

	[AttributeUsage(AttributeTargets.Class)]
	public class ViewAttribute : Attribute
	{
		public ViewAttribute(Type viewType)
		{
		}
	}

	public abstract class ValueEx
	{
		protected ValueEx(string name)
		{
			this.Name = name;
		}

		public string Name { get; private set; }

		public object Value { get; set; }
	}

	public class LocalValueEx<T> : ValueEx
	{
		public LocalValueEx(string name)
			: base(name)
		{
		}

		public new T Value
		{
			get { return (T)base.Value; }
			set { base.Value = value; }
		}
	}

	public class LocalStringValueEx : LocalValueEx<string>
	{
		public LocalStringValueEx(string name)
			: base(name)
		{
		}
	}

	public class ActionValue : ValueEx
	{
		public ActionValue(string name)
			: base(name)
		{
		}

		public Func<string> LabelFunc { get; set; }

		public bool IsReadOnly { get; set; }

		public Action Action { get; set; }
	}

	#endregion

	#region Dialogs

	public abstract class DialogViewModelBase : ViewModelBase
	{
		private Action _closed;

		protected DialogViewModelBase(IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(parent, viewLocator, serviceContext)
		{
			this.Settings = new Dictionary<string, ValueEx>();
			this.EscClosesDialog = true;
		}

		public Dictionary<string, ValueEx> Settings { get; private set; }

		public bool EscClosesDialog { get; set; }

		public bool IsOpen { get; private set; }

		protected void AddValue(ValueEx value)
		{
			this.Settings.Add(value.Name, value);
		}

		internal void Open(Action closed)
		{
			_closed = closed;
			this.IsOpen = true;
			this.Activated(null);
		}

		public void Close()
		{
			Action closed = _closed;
			_closed = null;
			this.IsOpen = false;
			if (closed != null)
				closed();
		}
	}

	public enum Placement
	{
		Center
	}

	public enum DialogButtons
	{
		OkCancel
	}

	public enum MessageBoxIcon
	{
		Warning
	}

	public enum MessageBoxResult
	{
		OK,
		Cancel
	}

	public class XBusyIndicator : IDisposable
	{
		public bool IsOpen { get; internal set; }

		public void Close()
		{
			this.IsOpen = false;
		}

		public void Dispose()
		{
			this.Close();
		}
	}

	public class XMessageBox
	{
		public bool TitleVisible { get; set; }

		public string Title { get; set; }

		public string Message { get; set; }

		public Placement Placement { get; set; }

		public DialogButtons Buttons { get; set; }

		public MessageBoxIcon Icon { get; set; }

		public bool IsModal { get; set; }

		public Action CloseAction { get; set; }

		public bool IsOpen { get; internal set; }

		public MessageBoxResult Result { get; private set; }

		// The user answered the box.
		public void Close(MessageBoxResult result)
		{
			this.IsOpen = false;
			this.Result = result;
			if (this.CloseAction != null)
				this.CloseAction();
		}
	}

	public class DialogService
	{
		public DialogService()
		{
			this.Shown = new List<object>();
		}

		// What was shown, in order, for the host to read.
		public List<object> Shown { get; private set; }

		public void ShowDialog(DialogViewModelBase dialog, IViewModel owner, Action closed, bool modal)
		{
			this.Shown.Add(dialog);
			dialog.Open(closed);
		}

		public void Show(XBusyIndicator busyIndicator)
		{
			this.Shown.Add(busyIndicator);
			busyIndicator.IsOpen = true;
		}

		public void Show(XMessageBox messageBox, IViewModel owner)
		{
			this.Shown.Add(messageBox);
			messageBox.IsOpen = true;
		}
	}

	#endregion
}
