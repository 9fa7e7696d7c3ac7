using System.Windows.Media.Imaging;
using DevExpress.XtraRichEdit.Model;
namespace DevExpress.Xpf.RichEdit.UI {
	/// <summary>
	/// An entry of the style gallery: a style, its caption and its preview.
	/// </summary>
	public interface IStyleItem {
		StyleFormattingBase Style { get; set; }
		string StyleName { get; set; }
		BitmapSource BitmapSource { get; set; }
		void UpdateProperties();
	}
}
