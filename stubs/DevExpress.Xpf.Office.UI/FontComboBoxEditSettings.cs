// Stand-in for the font name combo box's settings.
using DevExpress.Xpf.Editors.Settings;

namespace DevExpress.Xpf.Office.UI {
	public class FontComboBoxEditSettings : ComboBoxEditSettings {
	}
}
