// Stand-in for the engine's numbering capability options.
namespace DevExpress.XtraRichEdit {
	public class NumberingOptions {
		public bool BulletedAllowed { get; set; }
		public bool SimpleAllowed { get; set; }
		public bool MultiLevelAllowed { get; set; }
	}
}
