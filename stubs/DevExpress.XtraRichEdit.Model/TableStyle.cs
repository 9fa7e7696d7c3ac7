// Stand-in for the engine's table style.
namespace DevExpress.XtraRichEdit.Model {
	public class TableStyle : StyleFormattingBase {
		public CharacterProperties CharacterProperties { get; set; }
	}
}
