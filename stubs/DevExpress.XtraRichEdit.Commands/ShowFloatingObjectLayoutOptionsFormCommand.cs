// Stand-in for the engine's floating-object layout form command: only the members the library uses.
namespace DevExpress.XtraRichEdit.Commands {
	public class ShowFloatingObjectLayoutOptionsFormCommand : RichEditCommand {
		public ShowFloatingObjectLayoutOptionsFormCommand(IRichEditControl control)
			: base(control) {
		}
		public ObjectType ObjectType { get { return default(ObjectType); } }
		public bool AllowConvertToFloatingObject { get; set; }
		protected virtual void ShowFloatingInlineObjectLayoutOptionsFormForFloatingObjectAnchorRun() {
		}
	}
}
