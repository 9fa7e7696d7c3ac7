// Stand-in for the engine's HTML importer options: plain properties kept by BaseOptions, only those the library uses.
using System.Text;

namespace DevExpress.XtraRichEdit.Import {
	public class HtmlDocumentImporterOptions : DocumentImporterOptions {
		public bool AsyncImageLoading { get { return GetValue(true); } set { SetValue(value); } }
		public bool AutoDetectEncoding { get { return GetValue(true); } set { SetValue(value); } }
		public virtual Encoding Encoding { get { return GetValue(Encoding.UTF8); } set { SetValue(value); } }
		public int FontScalingDpiValue { get { return GetValue(-1); } set { SetValue(value); } }
		public bool IgnoreFloatProperty { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool IgnoreMetaCharset { get { return GetValue<bool>(); } set { SetValue(value); } }
		public bool ReplaceSpaceWithNonBreakingSpaceInsidePre { get { return GetValue<bool>(); } set { SetValue(value); } }
	}
}
