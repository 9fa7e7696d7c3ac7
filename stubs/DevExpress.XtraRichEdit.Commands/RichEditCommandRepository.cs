// Small working replacement for the engine's command repository: it keeps the factories given to it and builds an id's command from its factory, or else from the constructor that getConstructorInfo gives.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.XtraRichEdit.Commands {
	public class RichEditCommandRepository<TControl> : IRichEditCommandRepository<TControl> {
		readonly Dictionary<RichEditCommandId, Func<TControl, RichEditCommand>> factories = new Dictionary<RichEditCommandId, Func<TControl, RichEditCommand>>();
		public void AddCommand<TCommand>(RichEditCommandId commandId, Func<TControl, TCommand> factory) where TCommand : RichEditCommand {
			factories.Add(commandId, factory);
		}
		public RichEditCommand GetCommand(RichEditCommandId commandId, TControl control, Func<ConstructorInfo> getConstructorInfo) {
			Func<TControl, RichEditCommand> factory;
			if (factories.TryGetValue(commandId, out factory))
				return factory(control);
			ConstructorInfo constructorInfo = getConstructorInfo();
			return constructorInfo != null ? (RichEditCommand)constructorInfo.Invoke(new object[] { control }) : null;
		}
	}
}
