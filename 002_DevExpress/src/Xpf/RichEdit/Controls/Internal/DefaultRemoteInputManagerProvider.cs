/*
 * Declares a parameterless delegate that returns an ImeController, plus enums naming input phases
 * and selection kinds.
 */
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public delegate ImeController ObtainImeControllerHandler();
	public enum InputState { Undefined, StartInput, UpdateInput, TextChanged, Input }
}
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public enum SelectionType { None, Flow, Image, Sizer }
}
