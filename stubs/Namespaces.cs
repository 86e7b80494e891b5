// Stand-in for the instrument host's framework: namespaces that the modes import and that hold nothing they use (compiled into src/, see its project).
namespace Agilent.SA.Display { }
namespace Agilent.SA.Modes { }
namespace Agilent.SA.Toolkit { }
namespace Agilent.SA.Trace { }
namespace Agilent.SA.Types { }
namespace Agilent.SA.UIController.Views { }
namespace Agilent.SA.Vsa.ConfigDialog { }
namespace Keysight.XFramework.Common.ColorPalette { }
namespace Keysight.XFramework.Model.Common { }
namespace Keysight.XFramework.Model.InterPlugin { }
namespace Keysight.XFramework.Presentation.InterPlugin { }
