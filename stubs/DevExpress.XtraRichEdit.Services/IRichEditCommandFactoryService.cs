// Stand-in for the engine's command factory service interface.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services {
	public interface IRichEditCommandFactoryService {
		RichEditCommand CreateCommand(RichEditCommandId commandId);
	}
}
