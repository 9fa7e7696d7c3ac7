// Stand-in for the engine's plain command factory service: its repository holds a plain command for each id, and it builds commands from it.
using System;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	public class RichEditCommandFactoryService : IRichEditCommandFactoryService {
		readonly IRichEditControl control;
		readonly RichEditCommandRepository<IRichEditControl> commandRepository = new RichEditCommandRepository<IRichEditControl>();
		public RichEditCommandFactoryService(IRichEditControl control) {
			this.control = control;
			foreach (RichEditCommandId commandId in Enum.GetValues(typeof(RichEditCommandId)))
				commandRepository.AddCommand(commandId, c => new PlainRichEditCommand(c));
		}
		public RichEditCommandRepository<IRichEditControl> CommandRepository { get { return commandRepository; } }
		public virtual RichEditCommand CreateCommand(RichEditCommandId commandId) {
			return commandRepository.GetCommand(commandId, control, () => null);
		}
	}
}
