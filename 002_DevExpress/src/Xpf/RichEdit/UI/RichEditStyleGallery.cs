using System.Collections.ObjectModel;
using System.Windows.Controls;
using DevExpress.XtraRichEdit.Model;

namespace DevExpress.Xpf.RichEdit.UI {
	/// <summary>
	/// A gallery of the styles of an editor's document. Given the editor control, it creates its
	/// inner control, which tells which styles to list, and one item per style.
	/// </summary>
	public abstract class RichEditStyleGallery : Control {
		readonly ObservableCollection<IStyleItem> items = new ObservableCollection<IStyleItem>();
		RichEditControl richEditControl;
		RichEditStyleControl innerControl;
		public RichEditControl RichEditControl {
			get { return richEditControl; }
			set {
				if (ReferenceEquals(richEditControl, value))
					return;
				richEditControl = value;
				OnRichEditControlChanged();
			}
		}
		public RichEditStyleControl InnerControl { get { return innerControl; } }
		public ObservableCollection<IStyleItem> Items { get { return items; } }
		/// <summary>
		/// The inner control is created once, when the first editor control is given; the items
		/// are built anew for each editor control, and none without one.
		/// </summary>
		void OnRichEditControlChanged() {
			if (innerControl == null)
				innerControl = CreateInnerControl();
			items.Clear();
			if (richEditControl == null)
				return;
			foreach (StyleFormattingBase style in innerControl.GetStyles(richEditControl.DocumentModel))
				items.Add(CreateStyleItem(richEditControl, style, innerControl.GetCharacterProperties(style)));
		}
		protected internal abstract RichEditStyleControl CreateInnerControl();
		protected abstract IStyleItem CreateStyleItem(RichEditControl control, StyleFormattingBase style, CharacterProperties properties);
	}
}
