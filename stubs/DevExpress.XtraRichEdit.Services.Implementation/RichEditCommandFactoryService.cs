// Stand-in for the engine's plain command factory service: only the members the library calls.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	public class RichEditCommandFactoryService : IRichEditCommandFactoryService {
		readonly RichEditCommandRepository<IRichEditControl> commandRepository = new RichEditCommandRepository<IRichEditControl>();
		public RichEditCommandFactoryService(IRichEditControl control) {
		}
		public RichEditCommandRepository<IRichEditControl> CommandRepository { get { return commandRepository; } }
		public virtual RichEditCommand CreateCommand(RichEditCommandId commandId) {
			return null;
		}
	}
}
