// Stand-in for the engine's command repository holder: only the members the library overrides.
using DevExpress.XtraRichEdit.Commands;

namespace DevExpress.Xpf.RichEdit.Commands {
	public abstract class CommandRepositoryHolderBase<THolder, TControl> {
		protected abstract IRichEditCommandRepository<TControl> CreateCommandRepositoryCore();
		protected internal abstract void PopulateCommandRepository(IRichEditCommandRepository<TControl> repository);
	}
}
