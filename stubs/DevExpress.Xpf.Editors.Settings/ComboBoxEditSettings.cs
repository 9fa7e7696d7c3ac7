// Stand-in for the combo box editor's settings.
namespace DevExpress.Xpf.Editors.Settings {
	public class ComboBoxEditSettings : BaseEditSettings {
	}
}
