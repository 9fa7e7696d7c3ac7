/*
 * Builds comment-aware commands on demand and registers each command id's constructor on its first
 * request. GetCommand rejects null arguments, and it calls getConstructorInfo and AddCommand only
 * when no factory exists yet for the id. It then looks up the factory again and calls it with the
 * comment control, main control, id and service.
 */
namespace DevExpress.XtraRichEdit.Services.Implementation {
	using System;
	using System.Linq.Expressions;
	using System.Reflection;
	using DevExpress.Data.Browsing;
	using DevExpress.Office.Services;
	using DevExpress.Utils;
	using DevExpress.Utils.Commands;
	using DevExpress.Xpf.RichEdit;
	using DevExpress.XtraRichEdit.Commands;
	using DevExpress.XtraRichEdit.Commands.Internal;
	using DevExpress.XtraRichEdit.Internal;
	using DevExpress.XtraRichEdit.Model;
	using DevExpress.XtraRichEdit.Options;
	using DevExpress.XtraRichEdit.Services;
	public class RichEditWithCommentCommandRepository : RichEditCommandStorage<RichEditWithCommentCommandFactory> {
		public RichEditWithCommentCommandRepository()
			: base() {
		}
		public RichEditCommand GetCommand(InnerCommentControl commentControl, RichEditControl richEdit, RichEditCommandId commandId, RichEditCommandFactoryService service, Func<ConstructorInfo> getConstructorInfo) {
			Guard.ArgumentNotNull(commentControl, "commentControl");
			Guard.ArgumentNotNull(richEdit, "richEdit");
			Guard.ArgumentNotNull(service, "service");
			Guard.ArgumentNotNull(getConstructorInfo, "getConstructorInfo");
			var factory = GetFactoryCore(commandId);
			if(factory == null)
				AddCommand(commandId, getConstructorInfo());
			// The second lookup picks up a factory that AddCommand may have just registered.
			return GetFactoryCore(commandId)(commentControl, richEdit, commandId, service);
		}
	}
}
