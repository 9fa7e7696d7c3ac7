// Stand-in for the engine's command factory of preview controls.
namespace DevExpress.XtraRichEdit.Services {
	public class SimpleRichEditCommandFactoryService : IRichEditCommandFactoryService {
		public SimpleRichEditCommandFactoryService(IRichEditControl control) {
		}
	}
}
