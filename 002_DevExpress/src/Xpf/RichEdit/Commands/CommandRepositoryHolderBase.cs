/*
 * Lazily builds one command repository per holder instance and caches it in a field; derived
 * classes choose which repository type is created and which commands go into it.
 */
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.Xpf.RichEdit.Commands {
	public abstract class CommandRepositoryHolderBase<THolder, TControl> {
		IRichEditCommandRepository<TControl> commandRepository;
		/// <summary>
		/// Built with CreateCommandRepositoryCore and filled with PopulateCommandRepository on first use.
		/// </summary>
		public IRichEditCommandRepository<TControl> CommandRepository {
			get {
				// The null field is the only trigger, so later reads return the same filled
				// instance without populating it again.
				if (commandRepository == null) {
					commandRepository = CreateCommandRepositoryCore();
					PopulateCommandRepository(commandRepository);
				}
				return commandRepository;
			}
		}
		protected abstract IRichEditCommandRepository<TControl> CreateCommandRepositoryCore();
		protected internal abstract void PopulateCommandRepository(IRichEditCommandRepository<TControl> repository);
	}
}
