// Stand-in for the engine's ruler orientation.
namespace DevExpress.XtraRichEdit.Ruler {
	public interface IOrientation {
	}
}
