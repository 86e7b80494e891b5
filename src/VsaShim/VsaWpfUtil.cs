/*
 * Two checks of which measurement the current application has loaded, using the container obtained
 * from the instrument service provider. One check tests for the name LOC and the other for REM.
 * Each returns false when the container or the current application is missing.
 */
using Agilent.SA.Application;
using Agilent.SA.InstInterfaces;

namespace Xsa.Presentation.VsaShim
{
	internal static class VsaWpfUtil
	{
		#region Is Local Measurement Loaded

		internal static bool IsLocalVsaMeasLoaded()
		{
			IApplicationContainer container = InstrumentServiceProvider.GetService<IApplicationContainer>();
			IApplication currApp = null;

			if (container != null)
			{
				currApp = container.CurrentApplication as IApplication;
				// The name must match exactly; for example, "loc" gives false.
				if (currApp != null && currApp.CurrentMeasurement.Name == "LOC")
					return true;
			}

			return false;
		}

		#endregion

		#region Is Remote Measurement Loaded

		internal static bool IsRemoteVsaMeasLoaded()
		{
			IApplicationContainer container = InstrumentServiceProvider.GetService<IApplicationContainer>();
			IApplication currApp = null;

			if (container != null)
			{
				currApp = container.CurrentApplication as IApplication;
				if (currApp != null && currApp.CurrentMeasurement.Name == "REM")
					return true;
			}

			return false;
		}

		#endregion
	}
}
