// Stand-in for the engine's command repository interface: only the members the library calls.
using System;
using System.Reflection;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IRichEditCommandRepository<TControl> {
		void AddCommand<TCommand>(RichEditCommandId commandId, Func<TControl, TCommand> factory) where TCommand : RichEditCommand;
		RichEditCommand GetCommand(RichEditCommandId commandId, TControl control, Func<ConstructorInfo> getConstructorInfo);
	}
}
