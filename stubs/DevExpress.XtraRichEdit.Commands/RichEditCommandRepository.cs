// Stand-in for the engine's command repository: only the members the library calls.
using System;
using System.Reflection;

namespace DevExpress.XtraRichEdit.Commands {
	public class RichEditCommandRepository<TControl> : IRichEditCommandRepository<TControl> {
		public void AddCommand<TCommand>(RichEditCommandId commandId, Func<TControl, TCommand> factory) where TCommand : RichEditCommand {
		}
		public RichEditCommand GetCommand(RichEditCommandId commandId, TControl control, Func<ConstructorInfo> getConstructorInfo) {
			return null;
		}
	}
}
