// Stand-in for the engine's document capability options.
namespace DevExpress.XtraRichEdit {
	public class DocumentCapabilitiesOptions {
		readonly NumberingOptions numbering = new NumberingOptions();
		public NumberingOptions Numbering { get { return numbering; } }
	}
}
