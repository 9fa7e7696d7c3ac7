// Stand-in for the engine's command repository interface: only the member the library calls.
using System;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IRichEditCommandRepository<TControl> {
		void AddCommand<TCommand>(RichEditCommandId commandId, Func<TControl, TCommand> factory) where TCommand : RichEditCommand;
	}
}
