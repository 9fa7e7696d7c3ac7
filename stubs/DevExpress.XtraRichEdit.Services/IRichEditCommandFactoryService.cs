// Stand-in for the engine's command factory service.
namespace DevExpress.XtraRichEdit.Services {
	public interface IRichEditCommandFactoryService {
	}
}
