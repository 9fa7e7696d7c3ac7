using System;
using System.Reflection;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.XtraRichEdit.Services.Implementation {
	#region RichEditCommentCommandFactoryServiceBase
	/// <summary>
	/// Base of the two comment factories. It keeps the comment control, the main control and the
	/// plain service. An id that a factory does not handle is built for the comment control from the
	/// holder's repository, else by the plain service.
	/// </summary>
	public abstract class RichEditCommentCommandFactoryServiceBase : IRichEditCommandFactoryService {
		static readonly RichEditCommentCommandRepositoryHolder repositoryHolder = new RichEditCommentCommandRepositoryHolder();
		readonly InnerCommentControl commentControl;
		readonly RichEditControl control;
		readonly RichEditCommandFactoryService service;
		protected RichEditCommentCommandFactoryServiceBase(InnerCommentControl commentControl, RichEditControl control, RichEditCommandFactoryService service) {
			this.commentControl = commentControl;
			this.control = control;
			this.service = service;
		}
		protected InnerCommentControl CommentControl { get { return commentControl; } }
		protected RichEditControl MainControl { get { return control; } }
		protected RichEditCommandFactoryService Service { get { return service; } }
		public virtual RichEditCommand CreateCommand(RichEditCommandId commandId) {
			RichEditCommand command = repositoryHolder.CommandRepository.GetCommand(commandId, CommentControl, () => null);
			return command ?? Service.CreateCommand(commandId);
		}
		public abstract RichEditCommand CreateSharedCommand(RichEditCommandId commandId);
		protected ConstructorInfo GetConstructorInfo(Type commandType) {
			return repositoryHolder.GetConstructorInfo(commandType);
		}
	}
	#endregion
}
