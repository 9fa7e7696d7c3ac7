// Stand-in for engine namespaces that ConvertExtensions.cs and ShapeRendererVisitor.cs import but take no type from: empty, so their using directives resolve.
namespace DevExpress.Data.Utils { }
namespace DevExpress.XtraRichEdit.Commands { }
namespace DevExpress.XtraRichEdit.Commands.Internal { }
namespace DevExpress.XtraRichEdit.Commands.Internal.Forms { }
namespace DevExpress.XtraRichEdit.Export { }
namespace DevExpress.XtraRichEdit.Export.OpenXml { }
namespace DevExpress.XtraRichEdit.Import { }
namespace DevExpress.XtraRichEdit.Import.OpenXml { }
namespace DevExpress.XtraRichEdit.Mouse { }
namespace DevExpress.XtraRichEdit.Fields { }
namespace DevExpress.XtraRichEdit.Forms { }
namespace DevExpress.XtraRichEdit.Layout.Boxes { }
