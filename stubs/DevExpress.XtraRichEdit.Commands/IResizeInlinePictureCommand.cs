// Stand-in for the engine's picture resize command interface: only the members the library uses.
using System.Drawing;
using DevExpress.XtraRichEdit.Utils;

namespace DevExpress.XtraRichEdit.Commands {
	public interface IResizeInlinePictureCommand {
		Rectangle ObjectActualBounds { get; set; }
		IRectangularObject RectangularObject { get; set; }
	}
}
