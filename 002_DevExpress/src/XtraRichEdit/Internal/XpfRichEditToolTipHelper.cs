/*
 * Builds tooltip descriptions for the rich edit control's hyperlinks and comments. Each Calculate
 * method wraps its source object in a ToolTipControlInfo and fills it from localized strings, with
 * comment headers and text taken from a new RichEditToolTipHelper. The hyperlink footer names the
 * modifier keys, from the control's current hyperlink options, that must be held to follow the
 * link.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Images;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Internal;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Model;
using DevExpress.XtraRichEdit.Utils;
namespace DevExpress.XtraRichEdit.Internal {
	public class XpfRichEditToolTipHelper {
		readonly RichEditControl control;
		public XpfRichEditToolTipHelper(RichEditControl control) {
			Guard.ArgumentNotNull(control, "control");
			this.control = control;
		}
		/// <summary>
		/// Read through the control on each access, so a change to its hyperlink options shows in
		/// the next footer built.
		/// </summary>
		public HyperlinkOptions Options { get { return control.Options.Hyperlinks; } }
		public ToolTipControlInfo CalculateHyperlinkToolTipInfo(HyperlinkInfo hyperlinkInfo) {
			ToolTipControlInfo result = new ToolTipControlInfo(hyperlinkInfo);
			result.Text = hyperlinkInfo.GetActualToolTip();
			result.Footer = GetHyperlinkToolTipFooter();
			return result;
		}
		public ToolTipControlInfo CalculateCommentViewInfoToolTipInfo(CommentViewInfo commentViewInfo) {
			ToolTipControlInfo result = new ToolTipControlInfo(commentViewInfo);
			RichEditToolTipHelper toolTipHelper = new RichEditToolTipHelper();
			result.Header = toolTipHelper.GetCommentToolTipHeader(commentViewInfo);
			// The text is the same localized string for every comment view info; only the header
			// depends on the argument.
			result.Text = XtraRichEditLocalizer.GetString(XtraRichEditStringId.CommentToolTipDocumentSelection);
			return result;
		}
		public ToolTipControlInfo CalculateCommentToolTipInfo(Comment comment) {
			ToolTipControlInfo result = new ToolTipControlInfo(comment);
			RichEditToolTipHelper toolTipHelper = new RichEditToolTipHelper();
			result.Text = toolTipHelper.GetCommentToolTipText(comment);
			result.Header = toolTipHelper.GetCommentToolTipHeader(comment);
			return result;
		}
		string GetHyperlinkToolTipFooter() {
			List<string> keyList = new List<string>();
			string keysString = GetHyperlinkModifierKeysString(Options.ModifierKeys, keyList);
			string followHyperlink = XtraRichEditLocalizer.GetString(XtraRichEditStringId.ToolTipFollowHyperlink);
			// With no modifier keys, such as Keys.None, the footer is only the follow text, with
			// no leading " + ".
			if (string.IsNullOrEmpty(keysString))
				return followHyperlink;
			return string.Format("{0} + {1}", keysString, followHyperlink);
		}
		/// <summary>
		/// Appends localized names in the fixed order Control, Alt, Shift to the caller's list and
		/// joins them with "+", so Keys.Shift | Keys.Control gives the Control name, "+", then the
		/// Shift name; other bits in keys are ignored.
		/// </summary>
		string GetHyperlinkModifierKeysString(Keys keys, List<string> keyList) {
			if ((keys & Keys.Control) != 0)
				keyList.Add(XtraRichEditLocalizer.GetString(XtraRichEditStringId.ControlKeyName));
			if ((keys & Keys.Alt) != 0)
				keyList.Add(XtraRichEditLocalizer.GetString(XtraRichEditStringId.AltKeyName));
			if ((keys & Keys.Shift) != 0)
				keyList.Add(XtraRichEditLocalizer.GetString(XtraRichEditStringId.ShiftKeyName));
			return string.Join("+", keyList.ToArray());
		}
	}
}
