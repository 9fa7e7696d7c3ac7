// LanguageViewModel imports these namespaces and takes no type from them.
namespace DevExpress.XtraRichEdit.Commands { }
namespace DevExpress.XtraRichEdit.Services { }
