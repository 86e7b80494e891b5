/*
 * Defines four measurement view models with no members beyond a constructor; each builds its
 * MeasurementViewModelBaseEx base from the four arguments and calls Initialize only for an
 * instance of exactly its own type.
 */
using Agilent.SA.Application;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;

namespace Xsa.Presentation.Audio
{
	public class AudioDistViewModel : MeasurementViewModelBaseEx
	{
		public AudioDistViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// A runtime type check: an instance of a type derived from AudioDistViewModel skips
			// Initialize here.
			if (this.GetType() == typeof(AudioDistViewModel))
				this.Initialize();
		}
	}

	public class AudioFreqViewModel : MeasurementViewModelBaseEx
	{
		public AudioFreqViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			if (this.GetType() == typeof(AudioFreqViewModel))
				this.Initialize();
		}
	}

	public class AudioLevelViewModel : MeasurementViewModelBaseEx
	{
		public AudioLevelViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Equality rather than is, since a derived type would pass an is test.
			if (this.GetType() == typeof(AudioLevelViewModel))
				this.Initialize();
		}
	}

	public class AudioSinadViewModel : MeasurementViewModelBaseEx
	{
		public AudioSinadViewModel(IMeasurementEx meas, IViewModel parent, Locator viewLocator, ServiceContext serviceContext)
			: base(meas, parent, viewLocator, serviceContext)
		{
			// Runs after base construction.
			if (this.GetType() == typeof(AudioSinadViewModel))
				this.Initialize();
		}
	}
}
