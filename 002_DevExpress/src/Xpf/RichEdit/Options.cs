/*
 * Exposes four groups of rich-edit options as WPF dependency properties, each class tied through
 * its generic base to a Source object of the matching options type. A single property write runs
 * through that property's coerce callback. The callback hands the new value to Source via
 * UpdateSourceProperty and, when that call returns true, keeps whatever Source reports afterwards,
 * so Source has the last word. Bulk sync runs both ways: UpdateSourceProperties pushes every
 * dependency property onto Source between BeginUpdate and EndUpdate, and UpdateOwnProperties pulls
 * every Source value back through SetPropertyValue. Color options are converted with
 * ToDrawingColor on the way in and ToMediaColor on the way out.
 */
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.RichEdit {
/// <summary>
/// Wraps a printing options Source with five options: three print flags, the doc-variables flag and
/// the preview form kind. Each option has a registration with a coerce callback, one line in
/// UpdateSourceProperties and one in UpdateOwnProperties, so a new option must be added in all
/// three places.
/// </summary>
public class DXRichEditPrintingOptions : DXRichEditOptionsBase<DevExpress.XtraRichEdit.PrintingOptions> {
		/// <summary>
		/// Parameterless constructor used by CreateInstanceCore when WPF clones or copies this
		/// Freezable.
		/// </summary>
		public DXRichEditPrintingOptions() { }
		#region EnablePageBackgroundOnPrint
		/// <summary>
		/// Defaults to false. WPF runs the coerce callback on every SetValue, and that callback is
		/// where the value reaches Source. The change callback runs only when the coerced result
		/// differs from the previous effective value.
		/// </summary>
		public static readonly DependencyProperty EnablePageBackgroundOnPrintProperty = DependencyProperty.Register("EnablePageBackgroundOnPrint", typeof(bool), typeof(DXRichEditPrintingOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditPrintingOptions)d).OnEnablePageBackgroundOnPrintChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintingOptions)d).OnEnablePageBackgroundOnPrintCoerceValue((bool)v)));
		void OnEnablePageBackgroundOnPrintChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Worked case: setting true passes an assignment of true to Source into
		/// UpdateSourceProperty. If that returns true, the value read back from Source is stored.
		/// If Source still reports false, the property stays false and no change callback follows.
		/// </summary>
		object OnEnablePageBackgroundOnPrintCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.EnablePageBackgroundOnPrint = value;
			}))
				return Source.EnablePageBackgroundOnPrint;
			// Reached when UpdateSourceProperty returns false: the requested value is stored as
			// given, without reading Source back.
			return value;
		}
		/// <summary>
		/// The attribute key is a string literal, so renaming the property leaves the description
		/// key unchanged.
		/// </summary>
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditPrintingOptionsEnablePageBackgroundOnPrint")]
		public bool EnablePageBackgroundOnPrint { get { return (bool)GetValue(EnablePageBackgroundOnPrintProperty); } set { SetValue(EnablePageBackgroundOnPrintProperty, value); } }
		#endregion
		#region EnableCommentBackgroundOnPrint
		/// <summary>
		/// Defaults to true, unlike the page background flag. UpdateOwnProperties can still replace
		/// that default with Source's current value.
		/// </summary>
		public static readonly DependencyProperty EnableCommentBackgroundOnPrintProperty = DependencyProperty.Register("EnableCommentBackgroundOnPrint", typeof(bool), typeof(DXRichEditPrintingOptions), new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditPrintingOptions)d).OnEnableCommentBackgroundOnPrintChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintingOptions)d).OnEnableCommentBackgroundOnPrintCoerceValue((bool)v)));
		void OnEnableCommentBackgroundOnPrintChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Same forward-then-read-back pattern as the page background flag: with a true result from
		/// UpdateSourceProperty, Source's value replaces the requested one.
		/// </summary>
		object OnEnableCommentBackgroundOnPrintCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.EnableCommentBackgroundOnPrint = value;
			}))
				return Source.EnableCommentBackgroundOnPrint;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditPrintingOptionsEnableCommentBackgroundOnPrint")]
		public bool EnableCommentBackgroundOnPrint { get { return (bool)GetValue(EnableCommentBackgroundOnPrintProperty); } set { SetValue(EnableCommentBackgroundOnPrintProperty, value); } }
		#endregion
		#region EnableCommentFillOnPrint
		/// <summary>
		/// Defaults to true. The cast on d in both lambdas means the callbacks assume the owning
		/// instance is this class or a subclass.
		/// </summary>
		public static readonly DependencyProperty EnableCommentFillOnPrintProperty = DependencyProperty.Register("EnableCommentFillOnPrint", typeof(bool), typeof(DXRichEditPrintingOptions), new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditPrintingOptions)d).OnEnableCommentFillOnPrintChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintingOptions)d).OnEnableCommentFillOnPrintCoerceValue((bool)v)));
		void OnEnableCommentFillOnPrintChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Returns object because WPF coerce callbacks do, and the bool is boxed either way.
		/// </summary>
		object OnEnableCommentFillOnPrintCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.EnableCommentFillOnPrint = value;
			}))
				return Source.EnableCommentFillOnPrint;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditPrintingOptionsEnableCommentFillOnPrint")]
		public bool EnableCommentFillOnPrint { get { return (bool)GetValue(EnableCommentFillOnPrintProperty); } set { SetValue(EnableCommentFillOnPrintProperty, value); } }
		#endregion
		#region UpdateDocVariablesBeforePrint
		/// <summary>
		/// Defaults to true, so a fresh instance asks for document variables to be updated until
		/// Source or a setter says otherwise.
		/// </summary>
		public static readonly DependencyProperty UpdateDocVariablesBeforePrintProperty = DependencyProperty.Register("UpdateDocVariablesBeforePrint", typeof(bool), typeof(DXRichEditPrintingOptions), new FrameworkPropertyMetadata(true, (d, e) => ((DXRichEditPrintingOptions)d).OnUpdateDocVariablesBeforePrintChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintingOptions)d).OnUpdateDocVariablesBeforePrintCoerceValue((bool)v)));
		void OnUpdateDocVariablesBeforePrintChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Coerces in the same way as the print flags: Source's value wins whenever
		/// UpdateSourceProperty returns true.
		/// </summary>
		object OnUpdateDocVariablesBeforePrintCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.UpdateDocVariablesBeforePrint = value;
			}))
				return Source.UpdateDocVariablesBeforePrint;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditPrintingOptionsUpdateDocVariablesBeforePrint")]
		public bool UpdateDocVariablesBeforePrint { get { return (bool)GetValue(UpdateDocVariablesBeforePrintProperty); } set { SetValue(UpdateDocVariablesBeforePrintProperty, value); } }
		#endregion
		#region PrintPreviewFormKind
		/// <summary>
		/// Defaults to the Ribbon member. The property type is the options library's own enum, so
		/// no conversion is needed in either direction, unlike the color options further down.
		/// </summary>
		public static readonly DependencyProperty PrintPreviewFormKindProperty = DependencyProperty.Register("PrintPreviewFormKind", typeof(DevExpress.XtraRichEdit.PrintPreviewFormKind), typeof(DXRichEditPrintingOptions), new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.PrintPreviewFormKind.Ribbon, (d, e) => ((DXRichEditPrintingOptions)d).OnPrintPreviewFormKindChanged((DevExpress.XtraRichEdit.PrintPreviewFormKind)e.OldValue, (DevExpress.XtraRichEdit.PrintPreviewFormKind)e.NewValue), (d, v) => ((DXRichEditPrintingOptions)d).OnPrintPreviewFormKindCoerceValue((DevExpress.XtraRichEdit.PrintPreviewFormKind)v)));
		void OnPrintPreviewFormKindChanged(DevExpress.XtraRichEdit.PrintPreviewFormKind oldValue, DevExpress.XtraRichEdit.PrintPreviewFormKind newValue) {
		}
		/// <summary>
		/// Worked case: assigning a different form kind forwards it to Source. With a true result,
		/// the stored kind is whatever Source.PrintPreviewFormKind returns, which may differ from
		/// the requested one.
		/// </summary>
		object OnPrintPreviewFormKindCoerceValue(DevExpress.XtraRichEdit.PrintPreviewFormKind value) {
			if(UpdateSourceProperty(() => {
				Source.PrintPreviewFormKind = value;
			}))
				return Source.PrintPreviewFormKind;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditPrintingOptionsPrintPreviewFormKind")]
		public DevExpress.XtraRichEdit.PrintPreviewFormKind PrintPreviewFormKind { get { return (DevExpress.XtraRichEdit.PrintPreviewFormKind)GetValue(PrintPreviewFormKindProperty); } set { SetValue(PrintPreviewFormKindProperty, value); } }
		#endregion

		#region DXRichEditOptionsBase implementation
		/// <summary>
		/// Pushes all five effective values to Source in one BeginUpdate/EndUpdate bracket. It
		/// reads through the CLR getters, so the values are the already coerced ones. EndUpdate has
		/// to stay after the last assignment so that every write falls inside the bracket.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.EnablePageBackgroundOnPrint = EnablePageBackgroundOnPrint;
			Source.EnableCommentBackgroundOnPrint = EnableCommentBackgroundOnPrint;
			Source.EnableCommentFillOnPrint = EnableCommentFillOnPrint;
			Source.UpdateDocVariablesBeforePrint = UpdateDocVariablesBeforePrint;
			Source.PrintPreviewFormKind = PrintPreviewFormKind;
			Source.EndUpdate();
		}
		/// <summary>
		/// Runs opposite to UpdateSourceProperties, copying each Source value into its dependency
		/// property through SetPropertyValue. Keep the two lists in step so that each option syncs
		/// in both directions.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(EnablePageBackgroundOnPrintProperty, Source.EnablePageBackgroundOnPrint);
			SetPropertyValue(EnableCommentBackgroundOnPrintProperty, Source.EnableCommentBackgroundOnPrint);
			SetPropertyValue(EnableCommentFillOnPrintProperty, Source.EnableCommentFillOnPrint);
			SetPropertyValue(UpdateDocVariablesBeforePrintProperty, Source.UpdateDocVariablesBeforePrint);
			SetPropertyValue(PrintPreviewFormKindProperty, Source.PrintPreviewFormKind);
		}
		#endregion
		/// <summary>
		/// Freezable cloning copies property values onto the object created here, so it must be
		/// this exact type. A base instance would have no slots for these five options.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditPrintingOptions();
		}
	}
/// <summary>
/// Wraps print-layout-view layout options with two table flags, both false by default, using the
/// same per-option coerce pattern and bulk sync as the printing class.
/// </summary>
public class DXRichEditPrintLayoutViewLayoutOptions : DXRichEditOptionsBase<DevExpress.XtraRichEdit.PrintLayoutViewLayoutOptions> {
		public DXRichEditPrintLayoutViewLayoutOptions() { }
		#region AllowTablesToExtendIntoMargins
		/// <summary>
		/// Defaults to false. Coercion forwards each new value to Source before it is stored.
		/// </summary>
		public static readonly DependencyProperty AllowTablesToExtendIntoMarginsProperty = DependencyProperty.Register("AllowTablesToExtendIntoMargins", typeof(bool), typeof(DXRichEditPrintLayoutViewLayoutOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditPrintLayoutViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintLayoutViewLayoutOptions)d).OnAllowTablesToExtendIntoMarginsCoerceValue((bool)v)));
		void OnAllowTablesToExtendIntoMarginsChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Worked case: setting true hands true to Source. If UpdateSourceProperty returns true and
		/// Source reads back true, true is stored and the change callback fires once.
		/// </summary>
		object OnAllowTablesToExtendIntoMarginsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.AllowTablesToExtendIntoMargins = value;
			}))
				return Source.AllowTablesToExtendIntoMargins;
			return value;
		}
		public bool AllowTablesToExtendIntoMargins { get { return (bool)GetValue(AllowTablesToExtendIntoMarginsProperty); } set { SetValue(AllowTablesToExtendIntoMarginsProperty, value); } }
		#endregion
		#region MatchHorizontalTableIndentsToTextEdge
		/// <summary>
		/// Defaults to false, like the margins flag. Both options of this class start off.
		/// </summary>
		public static readonly DependencyProperty MatchHorizontalTableIndentsToTextEdgeProperty = DependencyProperty.Register("MatchHorizontalTableIndentsToTextEdge", typeof(bool), typeof(DXRichEditPrintLayoutViewLayoutOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditPrintLayoutViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditPrintLayoutViewLayoutOptions)d).OnMatchHorizontalTableIndentsToTextEdgeCoerceValue((bool)v)));
		void OnMatchHorizontalTableIndentsToTextEdgeChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Same read-back rule: a true result from UpdateSourceProperty makes Source's value the
		/// stored one.
		/// </summary>
		object OnMatchHorizontalTableIndentsToTextEdgeCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.MatchHorizontalTableIndentsToTextEdge = value;
			}))
				return Source.MatchHorizontalTableIndentsToTextEdge;
			return value;
		}
		public bool MatchHorizontalTableIndentsToTextEdge { get { return (bool)GetValue(MatchHorizontalTableIndentsToTextEdgeProperty); } set { SetValue(MatchHorizontalTableIndentsToTextEdgeProperty, value); } }
		#endregion

		#region DXRichEditOptionsBase implementation
		/// <summary>
		/// Pushes both flags in one BeginUpdate/EndUpdate bracket. EndUpdate stays last so both
		/// writes are batched together.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.AllowTablesToExtendIntoMargins = AllowTablesToExtendIntoMargins;
			Source.MatchHorizontalTableIndentsToTextEdge = MatchHorizontalTableIndentsToTextEdge;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls both flags back from Source, in the same order as UpdateSourceProperties.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AllowTablesToExtendIntoMarginsProperty, Source.AllowTablesToExtendIntoMargins);
			SetPropertyValue(MatchHorizontalTableIndentsToTextEdgeProperty, Source.MatchHorizontalTableIndentsToTextEdge);
		}
		#endregion
		/// <summary>
		/// Returns this type so that Freezable copies keep both table options.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditPrintLayoutViewLayoutOptions();
		}
	}
	/// <summary>
	/// Range permission options: one visibility enum and three colors. The colors are the only
	/// options in the document that cross types. Each one is converted with ToDrawingColor before
	/// reaching Source and back with ToMediaColor when read, so the stored color is the
	/// round-tripped one.
	/// </summary>
	public class DXRichEditRangePermissionOptions : DXRichEditOptionsBase<DevExpress.XtraRichEdit.RangePermissionOptions> {
		public DXRichEditRangePermissionOptions() { }
		#region Visibility
		/// <summary>
		/// The default is the enum value whose underlying number is zero, written as a cast rather
		/// than a named member.
		/// </summary>
		public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(DevExpress.XtraRichEdit.RichEditRangePermissionVisibility), typeof(DXRichEditRangePermissionOptions), new FrameworkPropertyMetadata((DevExpress.XtraRichEdit.RichEditRangePermissionVisibility)0, (d, e) => ((DXRichEditRangePermissionOptions)d).OnVisibilityChanged((DevExpress.XtraRichEdit.RichEditRangePermissionVisibility)e.OldValue, (DevExpress.XtraRichEdit.RichEditRangePermissionVisibility)e.NewValue), (d, v) => ((DXRichEditRangePermissionOptions)d).OnVisibilityCoerceValue((DevExpress.XtraRichEdit.RichEditRangePermissionVisibility)v)));
		void OnVisibilityChanged(DevExpress.XtraRichEdit.RichEditRangePermissionVisibility oldValue, DevExpress.XtraRichEdit.RichEditRangePermissionVisibility newValue) {
		}
		object OnVisibilityCoerceValue(DevExpress.XtraRichEdit.RichEditRangePermissionVisibility value) {
			if(UpdateSourceProperty(() => {
				Source.Visibility = value;
			}))
				return Source.Visibility;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRangePermissionOptionsVisibility")]
		public DevExpress.XtraRichEdit.RichEditRangePermissionVisibility Visibility { get { return (DevExpress.XtraRichEdit.RichEditRangePermissionVisibility)GetValue(VisibilityProperty); } set { SetValue(VisibilityProperty, value); } }
		#endregion
		#region BracketsColor
		/// <summary>
		/// The default color is built with Color.FromArgb. The coerce callback converts every
		/// assigned color before it reaches Source.
		/// </summary>
		public static readonly DependencyProperty BracketsColorProperty = DependencyProperty.Register("BracketsColor", typeof(Color), typeof(DXRichEditRangePermissionOptions), new FrameworkPropertyMetadata(Color.FromArgb(255, 127, 127, 127), (d, e) => ((DXRichEditRangePermissionOptions)d).OnBracketsColorChanged((Color)e.OldValue, (Color)e.NewValue), (d, v) => ((DXRichEditRangePermissionOptions)d).OnBracketsColorCoerceValue((Color)v)));
		void OnBracketsColorChanged(Color oldValue, Color newValue) {
		}
		/// <summary>
		/// Worked case: setting color X assigns X.ToDrawingColor() to Source. If
		/// UpdateSourceProperty returns true, Source's color is converted back with ToMediaColor
		/// and stored. Any difference the round trip introduces becomes the property value, and an
		/// unchanged result raises no change callback.
		/// </summary>
		object OnBracketsColorCoerceValue(Color value) {
			if(UpdateSourceProperty(() => {
				Source.BracketsColor = value.ToDrawingColor();
			}))
				return Source.BracketsColor.ToMediaColor();
			// With a false result, the WPF color is stored exactly as given and no back-conversion
			// takes place.
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRangePermissionOptionsBracketsColor")]
		public Color BracketsColor { get { return (Color)GetValue(BracketsColorProperty); } set { SetValue(BracketsColorProperty, value); } }
		#endregion
		#region HighlightBracketsColor
		/// <summary>
		/// Registered the same way as BracketsColor, but with its own default.
		/// </summary>
		public static readonly DependencyProperty HighlightBracketsColorProperty = DependencyProperty.Register("HighlightBracketsColor", typeof(Color), typeof(DXRichEditRangePermissionOptions), new FrameworkPropertyMetadata(Color.FromArgb(255, 164, 160, 0), (d, e) => ((DXRichEditRangePermissionOptions)d).OnHighlightBracketsColorChanged((Color)e.OldValue, (Color)e.NewValue), (d, v) => ((DXRichEditRangePermissionOptions)d).OnHighlightBracketsColorCoerceValue((Color)v)));
		void OnHighlightBracketsColorChanged(Color oldValue, Color newValue) {
		}
		/// <summary>
		/// Converts in, reads back and converts out, exactly as BracketsColor does.
		/// </summary>
		object OnHighlightBracketsColorCoerceValue(Color value) {
			if(UpdateSourceProperty(() => {
				Source.HighlightBracketsColor = value.ToDrawingColor();
			}))
				return Source.HighlightBracketsColor.ToMediaColor();
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRangePermissionOptionsHighlightBracketsColor")]
		public Color HighlightBracketsColor { get { return (Color)GetValue(HighlightBracketsColorProperty); } set { SetValue(HighlightBracketsColorProperty, value); } }
		#endregion
		#region HighlightColor
		/// <summary>
		/// Like the other two colors, the default stays on the WPF side until a coerce or bulk sync
		/// touches Source.
		/// </summary>
		public static readonly DependencyProperty HighlightColorProperty = DependencyProperty.Register("HighlightColor", typeof(Color), typeof(DXRichEditRangePermissionOptions), new FrameworkPropertyMetadata(Color.FromArgb(255, 255, 254, 213), (d, e) => ((DXRichEditRangePermissionOptions)d).OnHighlightColorChanged((Color)e.OldValue, (Color)e.NewValue), (d, v) => ((DXRichEditRangePermissionOptions)d).OnHighlightColorCoerceValue((Color)v)));
		void OnHighlightColorChanged(Color oldValue, Color newValue) {
		}
		/// <summary>
		/// Same round-trip coercion as the other colors, with Source's HighlightColor as the
		/// read-back value.
		/// </summary>
		object OnHighlightColorCoerceValue(Color value) {
			if(UpdateSourceProperty(() => {
				Source.HighlightColor = value.ToDrawingColor();
			}))
				return Source.HighlightColor.ToMediaColor();
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRangePermissionOptionsHighlightColor")]
		public Color HighlightColor { get { return (Color)GetValue(HighlightColorProperty); } set { SetValue(HighlightColorProperty, value); } }
		#endregion

		#region DXRichEditOptionsBase implementation
		/// <summary>
		/// Pushes the enum unchanged and the three colors converted with ToDrawingColor, all inside
		/// one BeginUpdate/EndUpdate bracket.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.Visibility = Visibility;
			Source.BracketsColor = BracketsColor.ToDrawingColor();
			Source.HighlightBracketsColor = HighlightBracketsColor.ToDrawingColor();
			Source.HighlightColor = HighlightColor.ToDrawingColor();
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls back the enum unchanged and each color converted with ToMediaColor, so the WPF
		/// side ends up with Source's view of every color.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(VisibilityProperty, Source.Visibility);
			SetPropertyValue(BracketsColorProperty, Source.BracketsColor.ToMediaColor());
			SetPropertyValue(HighlightBracketsColorProperty, Source.HighlightBracketsColor.ToMediaColor());
			SetPropertyValue(HighlightColorProperty, Source.HighlightColor.ToMediaColor());
		}
		#endregion
		/// <summary>
		/// Returns this type so that cloned instances keep the visibility and all three colors.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditRangePermissionOptions();
		}
	}
/// <summary>
/// RTF exporter compatibility options: one bool and one exporter enum, both forwarded to Source on
/// coercion and synced in bulk in both directions.
/// </summary>
public class DXRichEditRtfDocumentExporterCompatibilityOptions : DXRichEditOptionsBase<DevExpress.XtraRichEdit.Export.RtfDocumentExporterCompatibilityOptions> {
		public DXRichEditRtfDocumentExporterCompatibilityOptions() { }
		#region DuplicateObjectAsMetafile
		/// <summary>
		/// Defaults to false.
		/// </summary>
		public static readonly DependencyProperty DuplicateObjectAsMetafileProperty = DependencyProperty.Register("DuplicateObjectAsMetafile", typeof(bool), typeof(DXRichEditRtfDocumentExporterCompatibilityOptions), new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditRtfDocumentExporterCompatibilityOptions)d).OnDuplicateObjectAsMetafileChanged((bool)e.OldValue, (bool)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterCompatibilityOptions)d).OnDuplicateObjectAsMetafileCoerceValue((bool)v)));
		void OnDuplicateObjectAsMetafileChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// A true result from UpdateSourceProperty stores Source's DuplicateObjectAsMetafile rather
		/// than the requested value.
		/// </summary>
		object OnDuplicateObjectAsMetafileCoerceValue(bool value) {
			if(UpdateSourceProperty(() => {
				Source.DuplicateObjectAsMetafile = value;
			}))
				return Source.DuplicateObjectAsMetafile;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterCompatibilityOptionsDuplicateObjectAsMetafile")]
		public bool DuplicateObjectAsMetafile { get { return (bool)GetValue(DuplicateObjectAsMetafileProperty); } set { SetValue(DuplicateObjectAsMetafileProperty, value); } }
		#endregion
		#region BackColorExportMode
		/// <summary>
		/// The default is the enum value with underlying number zero, as a cast. No conversion is
		/// needed because the property type is the exporter's own enum.
		/// </summary>
		public static readonly DependencyProperty BackColorExportModeProperty = DependencyProperty.Register("BackColorExportMode", typeof(DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode), typeof(DXRichEditRtfDocumentExporterCompatibilityOptions), new FrameworkPropertyMetadata((DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode)0, (d, e) => ((DXRichEditRtfDocumentExporterCompatibilityOptions)d).OnBackColorExportModeChanged((DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode)e.OldValue, (DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode)e.NewValue), (d, v) => ((DXRichEditRtfDocumentExporterCompatibilityOptions)d).OnBackColorExportModeCoerceValue((DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode)v)));
		void OnBackColorExportModeChanged(DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode oldValue, DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode newValue) {
		}
		/// <summary>
		/// Worked case: assigning a mode forwards it to Source. With a true result, the stored mode
		/// is the one Source reports back.
		/// </summary>
		object OnBackColorExportModeCoerceValue(DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode value) {
			if(UpdateSourceProperty(() => {
				Source.BackColorExportMode = value;
			}))
				return Source.BackColorExportMode;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditRtfDocumentExporterCompatibilityOptionsBackColorExportMode")]
		public DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode BackColorExportMode { get { return (DevExpress.XtraRichEdit.Export.RtfRunBackColorExportMode)GetValue(BackColorExportModeProperty); } set { SetValue(BackColorExportModeProperty, value); } }
		#endregion

		#region DXRichEditOptionsBase implementation
		/// <summary>
		/// Pushes both options in one BeginUpdate/EndUpdate bracket, with EndUpdate last.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.DuplicateObjectAsMetafile = DuplicateObjectAsMetafile;
			Source.BackColorExportMode = BackColorExportMode;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls both options back from Source in the same order as UpdateSourceProperties.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(DuplicateObjectAsMetafileProperty, Source.DuplicateObjectAsMetafile);
			SetPropertyValue(BackColorExportModeProperty, Source.BackColorExportMode);
		}
		#endregion
		/// <summary>
		/// Returns this type so that Freezable clones keep both exporter options.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditRtfDocumentExporterCompatibilityOptions();
		}
	}
}
