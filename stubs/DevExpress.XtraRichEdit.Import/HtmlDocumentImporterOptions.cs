// Stand-in for the engine's HTML importer options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;

namespace DevExpress.XtraRichEdit.Import {
	public class HtmlDocumentImporterOptions : DocumentImporterOptions {
		public bool AsyncImageLoading { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool AutoDetectEncoding { get { return GetValue<bool>(); } set { SetValue(value); } }
		public Encoding Encoding { get { return GetValue<Encoding>(); } set { SetValue(value); } }
		public int FontScalingDpiValue { get { return GetValue<int>(); } set { SetValue(value); } }
		public bool IgnoreFloatProperty { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool IgnoreMetaCharset { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ReplaceSpaceWithNonBreakingSpaceInsidePre { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
