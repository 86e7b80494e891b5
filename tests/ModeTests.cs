using System.Collections;
using Agilent.SA.Application;
using Example;
using Keysight.XFramework.Common;
using Keysight.XFramework.Presentation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	public class ModeTests
	{
		[Fact]
		public void CmmbLoadsAcpAndCopiesCenterFrequency()
		{
			IApplication application = (IApplication)Host.CreateInstrument("ACP", "ACP", false, false).CurrentApplication;
			ModeViewModelBaseEx mode = Host.CreateMode("CmmbViewModel", application, new ServiceContext());

			MeasurementViewModelBase measurement = Assert.IsType<Xsa.Presentation.Acp.CmmbAcpViewModel>(mode.ActiveMeasurement);
			Assert.Equal("CmmbViewModel/ACP", measurement.ViewLocator.Path);
			Assert.Equal(application.DataDictionary["Center Frequency"], application.DataDictionary["Center Frequency UI"]);
		}
	}
}
