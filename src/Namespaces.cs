// Namespaces that the modes import and that hold nothing they use.
namespace Xsa.DomainEditor { }
namespace Xsa.Model.Base { }
namespace Xsa.Model.SpectrumAnalyzer.Constants { }
namespace Xsa.Model.Wcdma.Constants { }
namespace Xsa.Model.Wlan.Constants { }
namespace Xsa.Model.Zigbee.Constants { }
namespace Xsa.Presentation.Gsm.Constants { }
namespace Xsa.Presentation.Oida { }
namespace Xsa.Presentation.SpectrumAnalyzer { }
namespace Xsa.Presentation.Wcdma.Constants { }
namespace Xsa.Presentation.WimaxOfdma.MeasurementNames { }
namespace Xsa.Presentation.Wlan.Constants { }
namespace Xsa.Toolkit.ViewModels { }
namespace Xsa.Toolkit.Views { }

namespace Xsa.Model.WimaxOfdma.Constants
{
	// The WiMAX mode names this type through its alias S.
	public enum WimaxOfdmaDownlinkMeasurementEnum
	{
	}
}
