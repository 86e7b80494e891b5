// Stand-in for the instrument host's framework: view model identity, locators and the service context.
using Keysight.XFramework.Presentation;

namespace Keysight.XFramework.Common
{
	public interface IViewModel
	{
	}

	public enum LocatorTokenFlags
	{
		None
	}

	public class Locator
	{
		public Locator(string path)
		{
			this.Path = path;
		}

		public string Path { get; private set; }

		public Locator CreateChild(string token)
		{
			return this.CreateChild(token, LocatorTokenFlags.None);
		}

		public Locator CreateChild(string token, LocatorTokenFlags flags)
		{
			return new Locator(this.Path + "/" + token);
		}
	}

	public class ServiceContext
	{
		public ServiceContext()
		{
			this.DialogService = new DialogService();
		}

		public DialogService DialogService { get; private set; }
	}
}
