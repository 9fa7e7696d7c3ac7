// Stand-in for the engine's command factory of preview controls.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services {
	public class SimpleRichEditCommandFactoryService : IRichEditCommandFactoryService {
		public SimpleRichEditCommandFactoryService(IRichEditControl control) {
		}
		public RichEditCommand CreateCommand(RichEditCommandId commandId) {
			return null;
		}
	}
}
