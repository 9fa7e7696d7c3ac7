// Stand-in for engine namespaces that the library files import without using a type from them.
namespace DevExpress.Data.Browsing { }
namespace DevExpress.Office.Import { }
namespace DevExpress.Office.Services { }
namespace DevExpress.Office.Services.Implementation { }
namespace DevExpress.Services { }
namespace DevExpress.Xpf.Drawing { }
namespace DevExpress.Xpf.Ribbon { }
namespace DevExpress.Xpf.Utils { }
namespace DevExpress.XtraPrinting.Drawing { }
namespace DevExpress.XtraPrinting.Export { }
namespace DevExpress.XtraPrinting.Preview { }
namespace DevExpress.XtraRichEdit.API.Native { }
namespace DevExpress.XtraRichEdit.Commands.Internal { }
namespace DevExpress.XtraRichEdit.Options { }
