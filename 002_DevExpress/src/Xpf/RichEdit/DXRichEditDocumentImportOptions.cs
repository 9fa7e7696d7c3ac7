/*
 * Wraps a RichEditDocumentImportOptions object in a WPF freezable so that its fallback format and
 * the options for eight import formats can be set and bound from XAML. FallbackFormat is kept in
 * step with Source in two directions: its coerce callback writes each new value into Source, and
 * the base class calls UpdateSourceProperties or UpdateOwnProperties to copy values across in
 * bulk. The eight per-format option objects are not copied. Each one is attached to the matching
 * sub-object of Source through SetSource, both when the property is replaced and when Source
 * itself changes. The constructor must fill all eight properties first, because OnSourceChanged
 * and Invalidate call into them without checking for null.
 */
using DevExpress.XtraRichEdit.Import;
using System.Windows;

namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// The generic argument fixes the type of Source. Every Source.X read in this class is a member
	/// of RichEditDocumentImportOptions or one of its per-format sub-objects.
	/// </summary>
	public class DXRichEditDocumentImportOptions : DXRichEditOptionsBase<RichEditDocumentImportOptions> {
		/// <summary>
		/// Fills each per-format property with a new wrapper. The property defaults are null, and
		/// OnSourceChanged and Invalidate dereference all eight. Each assignment also runs that
		/// property's changed handler, which attaches the wrapper to Source at once if Source is
		/// already set.
		/// </summary>
		public DXRichEditDocumentImportOptions() : base() {
			// SetCurrentValue changes the effective value without making it a local value. A later
			// style, binding or explicit assignment can still replace these defaults in the normal
			// way.
			SetCurrentValue(RtfOptionsProperty, new DXRichEditRtfDocumentImporterOptions());
			SetCurrentValue(PlainTextOptionsProperty, new DXRichEditPlainTextDocumentImporterOptions());
			SetCurrentValue(HtmlOptionsProperty, new DXRichEditHtmlDocumentImporterOptions());
			SetCurrentValue(MhtOptionsProperty, new DXRichEditMhtDocumentImporterOptions());
			SetCurrentValue(OpenXmlOptionsProperty, new DXRichEditOpenXmlDocumentImporterOptions());
			SetCurrentValue(OpenDocumentOptionsProperty, new DXRichEditOpenDocumentImporterOptions());
			SetCurrentValue(WordMLOptionsProperty, new DXRichEditWordMLDocumentImporterOptions());
			SetCurrentValue(DocOptionsProperty, new DXRichEditDocDocumentImporterOptions());
		}
		#region FallbackFormat
		/// <summary>
		/// Defaults to PlainText. Each set passes through OnFallbackFormatCoerceValue, which is
		/// where the value reaches Source. The changed callback then fires only if the coerced
		/// result differs from the previous value.
		/// </summary>
		public static readonly DependencyProperty FallbackFormatProperty = DependencyProperty.Register("FallbackFormat", typeof(DevExpress.XtraRichEdit.DocumentFormat), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.DocumentFormat.PlainText, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnFallbackFormatChanged((DevExpress.XtraRichEdit.DocumentFormat)e.OldValue, (DevExpress.XtraRichEdit.DocumentFormat)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnFallbackFormatCoerceValue((DevExpress.XtraRichEdit.DocumentFormat)v)));
		/// <summary>
		/// Does nothing on purpose: syncing with Source already happened in the coerce step before
		/// this callback runs.
		/// </summary>
		private void OnFallbackFormatChanged(DevExpress.XtraRichEdit.DocumentFormat oldValue, DevExpress.XtraRichEdit.DocumentFormat newValue) {
		}
		/// <summary>
		/// Hands UpdateSourceProperty a lambda that writes the value into Source. When the call
		/// returns true, the value read back from Source becomes the stored value. For example,
		/// setting Html stores whatever Source.FallbackFormat holds after the write. When it
		/// returns false, Html is stored exactly as given.
		/// </summary>
		private object OnFallbackFormatCoerceValue(DevExpress.XtraRichEdit.DocumentFormat value) {
			if(UpdateSourceProperty(() => Source.FallbackFormat = value))
				return Source.FallbackFormat;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsFallbackFormat")]
		public DevExpress.XtraRichEdit.DocumentFormat FallbackFormat {
			get { return (DevExpress.XtraRichEdit.DocumentFormat)GetValue(FallbackFormatProperty); }
			set { SetValue(FallbackFormatProperty, value); }
		}
		#endregion
		#region RtfOptions
		/// <summary>
		/// Defaults to null, but the constructor replaces that at once. Replacing this wrapper
		/// detaches the old one and attaches the new one; its coerce step never touches Source.
		/// </summary>
		public static readonly DependencyProperty RtfOptionsProperty = DependencyProperty.Register("RtfOptions", typeof(DXRichEditRtfDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnRtfOptionsChanged((DXRichEditRtfDocumentImporterOptions)e.OldValue, (DXRichEditRtfDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnRtfOptionsCoerceValue((DXRichEditRtfDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the outgoing wrapper. The incoming wrapper is bound to Source.Rtf
		/// only when both Source and Source.Rtf exist. If Source is still null here, the wrapper
		/// stays unbound until OnSourceChanged calls SetSource on it.
		/// </summary>
		private void OnRtfOptionsChanged(DXRichEditRtfDocumentImporterOptions oldValue, DXRichEditRtfDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.Rtf;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		/// <summary>
		/// Passes the wrapper through unchanged. Unlike FallbackFormat, the option object is never
		/// written into Source: it is linked by SetSource in the changed handler instead.
		/// </summary>
		private object OnRtfOptionsCoerceValue(DXRichEditRtfDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsRtfOptions")]
		public DXRichEditRtfDocumentImporterOptions RtfOptions {
			get { return (DXRichEditRtfDocumentImporterOptions)GetValue(RtfOptionsProperty); }
			set { SetValue(RtfOptionsProperty, value); }
		}
		#endregion
		#region PlainTextOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.PlainText.
		/// </summary>
		public static readonly DependencyProperty PlainTextOptionsProperty = DependencyProperty.Register("PlainTextOptions", typeof(DXRichEditPlainTextDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnPlainTextOptionsChanged((DXRichEditPlainTextDocumentImporterOptions)e.OldValue, (DXRichEditPlainTextDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnPlainTextOptionsCoerceValue((DXRichEditPlainTextDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the replaced wrapper, then binds the new one to Source.PlainText
		/// when both Source and that sub-object are non-null.
		/// </summary>
		private void OnPlainTextOptionsChanged(DXRichEditPlainTextDocumentImporterOptions oldValue, DXRichEditPlainTextDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.PlainText;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnPlainTextOptionsCoerceValue(DXRichEditPlainTextDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsPlainTextOptions")]
		public DXRichEditPlainTextDocumentImporterOptions PlainTextOptions {
			get { return (DXRichEditPlainTextDocumentImporterOptions)GetValue(PlainTextOptionsProperty); }
			set { SetValue(PlainTextOptionsProperty, value); }
		}
		#endregion
		#region HtmlOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.Html.
		/// </summary>
		public static readonly DependencyProperty HtmlOptionsProperty = DependencyProperty.Register("HtmlOptions", typeof(DXRichEditHtmlDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnHtmlOptionsChanged((DXRichEditHtmlDocumentImporterOptions)e.OldValue, (DXRichEditHtmlDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnHtmlOptionsCoerceValue((DXRichEditHtmlDocumentImporterOptions)v)));
		/// <summary>
		/// Same sequence as OnRtfOptionsChanged: first Invalidate on the old wrapper, then
		/// SetSource on the new one with Source.Html if available.
		/// </summary>
		private void OnHtmlOptionsChanged(DXRichEditHtmlDocumentImporterOptions oldValue, DXRichEditHtmlDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.Html;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnHtmlOptionsCoerceValue(DXRichEditHtmlDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsHtmlOptions")]
		public DXRichEditHtmlDocumentImporterOptions HtmlOptions {
			get { return (DXRichEditHtmlDocumentImporterOptions)GetValue(HtmlOptionsProperty); }
			set { SetValue(HtmlOptionsProperty, value); }
		}
		#endregion
		#region MhtOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.Mht.
		/// </summary>
		public static readonly DependencyProperty MhtOptionsProperty = DependencyProperty.Register("MhtOptions", typeof(DXRichEditMhtDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnMhtOptionsChanged((DXRichEditMhtDocumentImporterOptions)e.OldValue, (DXRichEditMhtDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnMhtOptionsCoerceValue((DXRichEditMhtDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the old wrapper and binds the new one to Source.Mht when both exist.
		/// </summary>
		private void OnMhtOptionsChanged(DXRichEditMhtDocumentImporterOptions oldValue, DXRichEditMhtDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.Mht;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnMhtOptionsCoerceValue(DXRichEditMhtDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsMhtOptions")]
		public DXRichEditMhtDocumentImporterOptions MhtOptions {
			get { return (DXRichEditMhtDocumentImporterOptions)GetValue(MhtOptionsProperty); }
			set { SetValue(MhtOptionsProperty, value); }
		}
		#endregion
		#region OpenXmlOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.OpenXml.
		/// </summary>
		public static readonly DependencyProperty OpenXmlOptionsProperty = DependencyProperty.Register("OpenXmlOptions", typeof(DXRichEditOpenXmlDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnOpenXmlOptionsChanged((DXRichEditOpenXmlDocumentImporterOptions)e.OldValue, (DXRichEditOpenXmlDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnOpenXmlOptionsCoerceValue((DXRichEditOpenXmlDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the old wrapper and binds the new one to Source.OpenXml when both
		/// exist.
		/// </summary>
		private void OnOpenXmlOptionsChanged(DXRichEditOpenXmlDocumentImporterOptions oldValue, DXRichEditOpenXmlDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.OpenXml;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnOpenXmlOptionsCoerceValue(DXRichEditOpenXmlDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsOpenXmlOptions")]
		public DXRichEditOpenXmlDocumentImporterOptions OpenXmlOptions {
			get { return (DXRichEditOpenXmlDocumentImporterOptions)GetValue(OpenXmlOptionsProperty); }
			set { SetValue(OpenXmlOptionsProperty, value); }
		}
		#endregion
		#region OpenDocumentOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.OpenDocument.
		/// </summary>
		public static readonly DependencyProperty OpenDocumentOptionsProperty = DependencyProperty.Register("OpenDocumentOptions", typeof(DXRichEditOpenDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnOpenDocumentOptionsChanged((DXRichEditOpenDocumentImporterOptions)e.OldValue, (DXRichEditOpenDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnOpenDocumentOptionsCoerceValue((DXRichEditOpenDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the old wrapper and binds the new one to Source.OpenDocument when
		/// both exist.
		/// </summary>
		private void OnOpenDocumentOptionsChanged(DXRichEditOpenDocumentImporterOptions oldValue, DXRichEditOpenDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.OpenDocument;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnOpenDocumentOptionsCoerceValue(DXRichEditOpenDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsOpenDocumentOptions")]
		public DXRichEditOpenDocumentImporterOptions OpenDocumentOptions {
			get { return (DXRichEditOpenDocumentImporterOptions)GetValue(OpenDocumentOptionsProperty); }
			set { SetValue(OpenDocumentOptionsProperty, value); }
		}
		#endregion
		#region WordMLOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.WordML.
		/// </summary>
		public static readonly DependencyProperty WordMLOptionsProperty = DependencyProperty.Register("WordMLOptions", typeof(DXRichEditWordMLDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null, 
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnWordMLOptionsChanged((DXRichEditWordMLDocumentImporterOptions)e.OldValue, (DXRichEditWordMLDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnWordMLOptionsCoerceValue((DXRichEditWordMLDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the old wrapper and binds the new one to Source.WordML when both
		/// exist.
		/// </summary>
		private void OnWordMLOptionsChanged(DXRichEditWordMLDocumentImporterOptions oldValue, DXRichEditWordMLDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.WordML;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnWordMLOptionsCoerceValue(DXRichEditWordMLDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsWordMLOptions")]
		public DXRichEditWordMLDocumentImporterOptions WordMLOptions {
			get { return (DXRichEditWordMLDocumentImporterOptions)GetValue(WordMLOptionsProperty); }
			set { SetValue(WordMLOptionsProperty, value); }
		}
		#endregion
		#region DocOptions
		/// <summary>
		/// Same pattern as RtfOptions, bound to Source.Doc.
		/// </summary>
		public static readonly DependencyProperty DocOptionsProperty = DependencyProperty.Register("DocOptions", typeof(DXRichEditDocDocumentImporterOptions), typeof(DXRichEditDocumentImportOptions),
			new FrameworkPropertyMetadata(null,
				(d, e) => ((DXRichEditDocumentImportOptions)d).OnDocOptionsChanged((DXRichEditDocDocumentImporterOptions)e.OldValue, (DXRichEditDocDocumentImporterOptions)e.NewValue),
				(d, v) => ((DXRichEditDocumentImportOptions)d).OnDocOptionsCoerceValue((DXRichEditDocDocumentImporterOptions)v)));
		/// <summary>
		/// Calls Invalidate on the old wrapper and binds the new one to Source.Doc when both exist.
		/// </summary>
		private void OnDocOptionsChanged(DXRichEditDocDocumentImporterOptions oldValue, DXRichEditDocDocumentImporterOptions newValue) {
			if(oldValue != null)
				oldValue.Invalidate();
			if(newValue != null && Source != null) {
				var s = Source.Doc;
				if(s != null)
					newValue.SetSource(s);
			}
		}
		private object OnDocOptionsCoerceValue(DXRichEditDocDocumentImporterOptions value) {
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentImportOptionsDocOptions")]
		public DXRichEditDocDocumentImporterOptions DocOptions {
			get { return (DXRichEditDocDocumentImporterOptions)GetValue(DocOptionsProperty); }
			set { SetValue(DocOptionsProperty, value); }
		}
		#endregion
		/// <summary>
		/// Copies this object's values into Source. Only FallbackFormat is copied, because the
		/// per-format wrappers are linked to Source directly and not by value. The write sits
		/// between BeginUpdate and EndUpdate.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.FallbackFormat = FallbackFormat;
			Source.EndUpdate();
		}
		/// <summary>
		/// Copies in the reverse direction, reading FallbackFormat back from Source into the
		/// dependency property.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(FallbackFormatProperty, Source.FallbackFormat);
		}
		/// <summary>
		/// After the base class handles the new Source, each wrapper is pointed at the matching
		/// sub-object. This keeps all eight per-format settings tied to the current import options.
		/// It depends on the constructor having made every wrapper non-null.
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
		/// <summary>
		/// Calls Invalidate on this object first and then on all eight wrappers, so none of them
		/// stays tied to an outdated Source.
		/// </summary>
		internal protected override void Invalidate() {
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
		/// <summary>
		/// Freezable calls this when cloning. Returning a new instance of this class makes the copy
		/// keep its own type, and the constructor fills its per-format wrappers as usual.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditDocumentImportOptions();
		}
	}
}
