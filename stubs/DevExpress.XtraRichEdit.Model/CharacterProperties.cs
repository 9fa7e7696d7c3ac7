// Stand-in for the engine's character properties.
namespace DevExpress.XtraRichEdit.Model {
	public class CharacterProperties {
	}
}
