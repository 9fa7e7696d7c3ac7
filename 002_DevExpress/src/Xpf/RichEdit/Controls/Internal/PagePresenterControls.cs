/*
 * Declares a comments presenter derived from RichEditElement and two page types, simple and draft,
 * derived from RichEditViewPage, each in its own block of the same namespace. The constructors set
 * base.DefaultStyleKey to the concrete type. That way each gets its own theme style rather than
 * one keyed by its base.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Office;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Layout.WPF;
using DevExpress.XtraRichEdit.Internal;
using System.Windows.Xps;
using DevExpress.Office.DigitalSignatures;
using DevExpress.Office.Controls;
using DevExpress.Compression;
using DevExpress.Xpf.Printing.Preview;
using DevExpress.XtraRichEdit.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class RichEditViewCommentsPresenter : RichEditElement {
		public RichEditViewCommentsPresenter() {
			base.DefaultStyleKey = typeof(RichEditViewCommentsPresenter);
		}
	}
}
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class SimpleViewPage : RichEditViewPage {
		public SimpleViewPage() {
			base.DefaultStyleKey = typeof(SimpleViewPage);
		}
	}
}
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class DraftViewPage : RichEditViewPage {
		public DraftViewPage() {
			base.DefaultStyleKey = typeof(DraftViewPage);
		}
	}
}
