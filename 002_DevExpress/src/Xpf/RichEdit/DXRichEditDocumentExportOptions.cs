/*
 * Exposes the per-format export settings of a RichEditDocumentExportOptions object (Source) as
 * eight WPF dependency properties, one wrapper per format: RTF, plain text, HTML, MHT, OpenXml,
 * OpenDocument, WordML and Doc. This class has no scalar settings of its own; each wrapper is
 * linked by reference to the matching sub-object of Source. Linking happens in two places:
 * OnSourceChanged rebinds all eight wrappers when Source changes, and each property-changed
 * handler rebinds a single wrapper when that wrapper is replaced. Invalidate cascades from this
 * object to every wrapper.
 */
using System.Windows;
using DevExpress.Xpf.RichEdit;
using DevExpress.XtraRichEdit.Export;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditDocumentExportOptions : DXRichEditOptionsBase<RichEditDocumentExportOptions> {
		public DXRichEditDocumentExportOptions() {
			#region #DXRichEditDocumentExportOptions_ctor
			// Every registered default is null, so each format gets its own wrapper here.
			// OnSourceChanged and Invalidate call into all eight wrappers directly and need these
			// objects in place. SetCurrentValue keeps them from counting as local values, so
			// bindings or styles applied later can still replace them.
			SetCurrentValue(RtfOptionsProperty, new DXRichEditRtfDocumentExporterOptions());
			SetCurrentValue(PlainTextOptionsProperty, new DXRichEditPlainTextDocumentExporterOptions());
			SetCurrentValue(HtmlOptionsProperty, new DXRichEditHtmlDocumentExporterOptions());
			SetCurrentValue(MhtOptionsProperty, new DXRichEditMhtDocumentExporterOptions());
			SetCurrentValue(OpenXmlOptionsProperty, new DXRichEditOpenXmlDocumentExporterOptions());
			SetCurrentValue(OpenDocumentOptionsProperty, new DXRichEditOpenDocumentExporterOptions());
			SetCurrentValue(WordMLOptionsProperty, new DXRichEditWordMLDocumentExporterOptions());
			SetCurrentValue(DocOptionsProperty, new DXRichEditDocDocumentExporterOptions());
			#endregion #DXRichEditDocumentExportOptions_ctor
		}
		#region #RtfOptions
		/// <summary>
		/// Runs when RtfOptions is replaced. For example, assigning a fresh
		/// DXRichEditRtfDocumentExporterOptions after Source is set invalidates the
		/// constructor-made wrapper and then calls SetSource(Source.Rtf) on the new one.
		/// </summary>
		private void OnRtfOptionsChanged(DXRichEditRtfDocumentExporterOptions oldValue, DXRichEditRtfDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			// If Source is not set yet, linking is left to OnSourceChanged. If Source.Rtf is null,
			// the new wrapper stays unlinked.
			if(newValue != null && Source != null) {
				RtfDocumentExporterOptions srcValue = Source.Rtf;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		/// <summary>
		/// Accepts any value unchanged, null included; all eight wrapper properties coerce the same
		/// way.
		/// </summary>
		private object OnRtfOptionsCoerceValue(DXRichEditRtfDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsRtfOptions")]
		public DXRichEditRtfDocumentExporterOptions RtfOptions {
			get { return (DXRichEditRtfDocumentExporterOptions)GetValue(RtfOptionsProperty); }
			set { SetValue(RtfOptionsProperty, value); }
		}
		/// <summary>
		/// The metadata default is null; the working instance comes from the constructor.
		/// </summary>
		public static readonly DependencyProperty RtfOptionsProperty =
			DependencyProperty.Register("RtfOptions", typeof(DXRichEditRtfDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditRtfDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnRtfOptionsChanged((DXRichEditRtfDocumentExporterOptions)e.OldValue, (DXRichEditRtfDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnRtfOptionsCoerceValue((DXRichEditRtfDocumentExporterOptions)v)));
		#endregion
		#region #PlainTextOptions
		/// <summary>
		/// Mirrors the RTF handler for the plain-text wrapper. Null old or new values are
		/// tolerated, so setting PlainTextOptions to null only invalidates the previous wrapper and
		/// links nothing.
		/// </summary>
		private void OnPlainTextOptionsChanged(DXRichEditPlainTextDocumentExporterOptions oldValue, DXRichEditPlainTextDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				PlainTextDocumentExporterOptions srcValue = Source.PlainText;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnPlainTextOptionsCoerceValue(DXRichEditPlainTextDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsPlainTextOptions")]
		public DXRichEditPlainTextDocumentExporterOptions PlainTextOptions {
			get { return (DXRichEditPlainTextDocumentExporterOptions)GetValue(PlainTextOptionsProperty); }
			set { SetValue(PlainTextOptionsProperty, value); }
		}
		public static readonly DependencyProperty PlainTextOptionsProperty =
			DependencyProperty.Register("PlainTextOptions", typeof(DXRichEditPlainTextDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditPlainTextDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnPlainTextOptionsChanged((DXRichEditPlainTextDocumentExporterOptions)e.OldValue, (DXRichEditPlainTextDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnPlainTextOptionsCoerceValue((DXRichEditPlainTextDocumentExporterOptions)v)));
		#endregion
		#region #HtmlOptions
		/// <summary>
		/// For HtmlOptions the order is the same: invalidate the outgoing wrapper, then link the
		/// incoming one to Source.Html when both Source and Source.Html exist.
		/// </summary>
		private void OnHtmlOptionsChanged(DXRichEditHtmlDocumentExporterOptions oldValue, DXRichEditHtmlDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				HtmlDocumentExporterOptions srcValue = Source.Html;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnHtmlOptionsCoerceValue(DXRichEditHtmlDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsHtmlOptions")]
		public DXRichEditHtmlDocumentExporterOptions HtmlOptions {
			get { return (DXRichEditHtmlDocumentExporterOptions)GetValue(HtmlOptionsProperty); }
			set { SetValue(HtmlOptionsProperty, value); }
		}
		public static readonly DependencyProperty HtmlOptionsProperty =
			DependencyProperty.Register("HtmlOptions", typeof(DXRichEditHtmlDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditHtmlDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnHtmlOptionsChanged((DXRichEditHtmlDocumentExporterOptions)e.OldValue, (DXRichEditHtmlDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnHtmlOptionsCoerceValue((DXRichEditHtmlDocumentExporterOptions)v)));
		#endregion
		#region #MhtOptions
		/// <summary>
		/// Follows the same pattern against Source.Mht. Assigning the same wrapper instance again
		/// never reaches this handler, because WPF raises the changed callback only when the new
		/// value differs from the old one.
		/// </summary>
		private void OnMhtOptionsChanged(DXRichEditMhtDocumentExporterOptions oldValue, DXRichEditMhtDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				MhtDocumentExporterOptions srcValue = Source.Mht;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnMhtOptionsCoerceValue(DXRichEditMhtDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsMhtOptions")]
		public DXRichEditMhtDocumentExporterOptions MhtOptions {
			get { return (DXRichEditMhtDocumentExporterOptions)GetValue(MhtOptionsProperty); }
			set { SetValue(MhtOptionsProperty, value); }
		}
		public static readonly DependencyProperty MhtOptionsProperty =
			DependencyProperty.Register("MhtOptions", typeof(DXRichEditMhtDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditMhtDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnMhtOptionsChanged((DXRichEditMhtDocumentExporterOptions)e.OldValue, (DXRichEditMhtDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnMhtOptionsCoerceValue((DXRichEditMhtDocumentExporterOptions)v)));
		#endregion
		#region #OpenXmlOptions
		/// <summary>
		/// Links to Source.OpenXml. A wrapper assigned before Source exists is picked up later by
		/// OnSourceChanged instead of here.
		/// </summary>
		private void OnOpenXmlOptionsChanged(DXRichEditOpenXmlDocumentExporterOptions oldValue, DXRichEditOpenXmlDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				OpenXmlDocumentExporterOptions srcValue = Source.OpenXml;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnOpenXmlOptionsCoerceValue(DXRichEditOpenXmlDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsOpenXmlOptions")]
		public DXRichEditOpenXmlDocumentExporterOptions OpenXmlOptions {
			get { return (DXRichEditOpenXmlDocumentExporterOptions)GetValue(OpenXmlOptionsProperty); }
			set { SetValue(OpenXmlOptionsProperty, value); }
		}
		public static readonly DependencyProperty OpenXmlOptionsProperty =
			DependencyProperty.Register("OpenXmlOptions", typeof(DXRichEditOpenXmlDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditOpenXmlDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnOpenXmlOptionsChanged((DXRichEditOpenXmlDocumentExporterOptions)e.OldValue, (DXRichEditOpenXmlDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnOpenXmlOptionsCoerceValue((DXRichEditOpenXmlDocumentExporterOptions)v)));
		#endregion
		#region #OpenDocumentOptions
		/// <summary>
		/// Links OpenDocumentOptions to Source.OpenDocument under the same null guards as the other
		/// handlers.
		/// </summary>
		private void OnOpenDocumentOptionsChanged(DXRichEditOpenDocumentExporterOptions oldValue, DXRichEditOpenDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				OpenDocumentExporterOptions srcValue = Source.OpenDocument;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnOpenDocumentOptionsCoerceValue(DXRichEditOpenDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsOpenDocumentOptions")]
		public DXRichEditOpenDocumentExporterOptions OpenDocumentOptions {
			get { return (DXRichEditOpenDocumentExporterOptions)GetValue(OpenDocumentOptionsProperty); }
			set { SetValue(OpenDocumentOptionsProperty, value); }
		}
		public static readonly DependencyProperty OpenDocumentOptionsProperty =
			DependencyProperty.Register("OpenDocumentOptions", typeof(DXRichEditOpenDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditOpenDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnOpenDocumentOptionsChanged((DXRichEditOpenDocumentExporterOptions)e.OldValue, (DXRichEditOpenDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnOpenDocumentOptionsCoerceValue((DXRichEditOpenDocumentExporterOptions)v)));
		#endregion
		#region #WordMLOptions
		/// <summary>
		/// The old WordML wrapper is invalidated, and the new one is tied to Source.WordML when
		/// that object is available.
		/// </summary>
		private void OnWordMLOptionsChanged(DXRichEditWordMLDocumentExporterOptions oldValue, DXRichEditWordMLDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				WordMLDocumentExporterOptions srcValue = Source.WordML;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnWordMLOptionsCoerceValue(DXRichEditWordMLDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsWordMLOptions")]
		public DXRichEditWordMLDocumentExporterOptions WordMLOptions {
			get { return (DXRichEditWordMLDocumentExporterOptions)GetValue(WordMLOptionsProperty); }
			set { SetValue(WordMLOptionsProperty, value); }
		}
		public static readonly DependencyProperty WordMLOptionsProperty =
			DependencyProperty.Register("WordMLOptions", typeof(DXRichEditWordMLDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditWordMLDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnWordMLOptionsChanged((DXRichEditWordMLDocumentExporterOptions)e.OldValue, (DXRichEditWordMLDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnWordMLOptionsCoerceValue((DXRichEditWordMLDocumentExporterOptions)v)));
		#endregion
		#region #DocOptions
		/// <summary>
		/// The last of the eight handlers: it invalidates the old Doc wrapper and links the new one
		/// to Source.Doc.
		/// </summary>
		private void OnDocOptionsChanged(DXRichEditDocDocumentExporterOptions oldValue, DXRichEditDocDocumentExporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				DocDocumentExporterOptions srcValue = Source.Doc;
				if(srcValue != null)
					newValue.SetSource(srcValue);
			}
		}
		private object OnDocOptionsCoerceValue(DXRichEditDocDocumentExporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentExportOptionsDocOptions")]
		public DXRichEditDocDocumentExporterOptions DocOptions {
			get { return (DXRichEditDocDocumentExporterOptions)GetValue(DocOptionsProperty); }
			set { SetValue(DocOptionsProperty, value); }
		}
		public static readonly DependencyProperty DocOptionsProperty =
			DependencyProperty.Register("DocOptions", typeof(DXRichEditDocDocumentExporterOptions), typeof(DXRichEditDocumentExportOptions),
			new FrameworkPropertyMetadata(default(DXRichEditDocDocumentExporterOptions),
			(d, e) => ((DXRichEditDocumentExportOptions)d).OnDocOptionsChanged((DXRichEditDocDocumentExporterOptions)e.OldValue, (DXRichEditDocDocumentExporterOptions)e.NewValue),
			(d, v) => ((DXRichEditDocumentExportOptions)d).OnDocOptionsCoerceValue((DXRichEditDocDocumentExporterOptions)v)));
		#endregion
		#region Implementation
		/// <summary>
		/// Nothing is copied because this object holds only the eight wrappers, which are linked by
		/// reference. There is no scalar value to push into Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
		}
		/// <summary>
		/// For the same reason, there is nothing to pull back from Source.
		/// </summary>
		protected override void UpdateOwnProperties() {
		}
		/// <summary>
		/// After the base handling, rebinds every wrapper to the matching sub-object of the new
		/// Source, for example RtfOptions to Source.Rtf and DocOptions to Source.Doc. This expects
		/// Source and all eight wrappers to be set, as they are after construction.
		/// </summary>
		protected override void OnSourceChanged() {
			base.OnSourceChanged();
			RtfOptions.SetSource(Source.Rtf);
			PlainTextOptions.SetSource(Source.PlainText);
			HtmlOptions.SetSource(Source.Html);
			MhtOptions.SetSource(Source.Mht);
			OpenXmlOptions.SetSource(Source.OpenXml);
			OpenDocumentOptions.SetSource(Source.OpenDocument);
			WordMLOptions.SetSource(Source.WordML);
			DocOptions.SetSource(Source.Doc);
		}
		protected internal override void Invalidate() {
			// Invalidates this object first, then each of the eight wrappers in declaration order.
			base.Invalidate();
			RtfOptions.Invalidate();
			PlainTextOptions.Invalidate();
			HtmlOptions.Invalidate();
			MhtOptions.Invalidate();
			OpenXmlOptions.Invalidate();
			OpenDocumentOptions.Invalidate();
			WordMLOptions.Invalidate();
			DocOptions.Invalidate();
		}
		protected override Freezable CreateInstanceCore() {
			// Used by Freezable cloning; the new instance builds its own eight wrappers in the
			// constructor.
			return new DXRichEditDocumentExportOptions();
		}
		#endregion
	}
}
