/*
 * Exposes the Open XML exporter settings as WPF dependency properties and keeps them in step with
 * a wrapped OpenXmlDocumentExporterOptions object held in Source. Each property is registered with
 * a coerce callback, and that callback does the syncing. Assigning a property hands the new value
 * to Source through UpdateSourceProperty, and the stored value may be read back from Source. Two
 * overrides copy all eight values in bulk. UpdateSourceProperties pushes them from this object to
 * Source, and UpdateOwnProperties pulls them from Source into the dependency properties.
 */
using DevExpress.XtraRichEdit.Export;

namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// The generic argument types Source as OpenXmlDocumentExporterOptions, so the property lambdas
	/// below can assign its members directly.
	/// </summary>
	public class DXRichEditOpenXmlDocumentExporterOptions : DXRichEditOptionsBase<OpenXmlDocumentExporterOptions> {
		/// <summary>
		/// Each registration casts the sender d to this class and forwards to an instance method.
		/// This property defaults to false, while the other bool properties default to true.
		/// </summary>
		public static readonly System.Windows.DependencyProperty AlternateImageFolderProperty = System.Windows.DependencyProperty.Register("AlternateImageFolder",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(false,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnAlternateImageFolderChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnAlternateImageFolderCoerceValue((bool)v)));
		/// <summary>
		/// The default of true here, and in the next four registrations, is the value reported
		/// until the property is set or read in from Source.
		/// </summary>
		public static readonly System.Windows.DependencyProperty LimitBookmarkNameTo40CharsProperty = System.Windows.DependencyProperty.Register("LimitBookmarkNameTo40Chars",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitBookmarkNameTo40CharsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitBookmarkNameTo40CharsCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty LimitStyleNameTo253CharsProperty = System.Windows.DependencyProperty.Register("LimitStyleNameTo253Chars",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitStyleNameTo253CharsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitStyleNameTo253CharsCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty LimitFontNameTo31CharsProperty = System.Windows.DependencyProperty.Register("LimitFontNameTo31Chars",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitFontNameTo31CharsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnLimitFontNameTo31CharsCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty ExportCompatibilitySettingsProperty = System.Windows.DependencyProperty.Register("ExportCompatibilitySettings",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnExportCompatibilitySettingsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnExportCompatibilitySettingsCoerceValue((bool)v)));
		public static readonly System.Windows.DependencyProperty AllowAlternateStyleNamesProperty = System.Windows.DependencyProperty.Register("AllowAlternateStyleNames",
			typeof(bool), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(true,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnAllowAlternateStyleNamesChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnAllowAlternateStyleNamesCoerceValue((bool)v)));
		/// <summary>
		/// Defaults to DocumentPropertyNames.All and is typed as that enum rather than bool, so its
		/// callbacks cast to the enum.
		/// </summary>
		public static readonly System.Windows.DependencyProperty ExportedDocumentPropertiesProperty = System.Windows.DependencyProperty.Register("ExportedDocumentProperties",
			typeof(DocumentPropertyNames), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(DocumentPropertyNames.All,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnExportedDocumentPropertiesChanged((DocumentPropertyNames)e.OldValue, (DocumentPropertyNames)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnExportedDocumentPropertiesCoerceValue((DocumentPropertyNames)v)));
		/// <summary>
		/// The default is string.Empty rather than null, so an untouched instance reports an empty
		/// string.
		/// </summary>
		public static readonly System.Windows.DependencyProperty TargetUriProperty = System.Windows.DependencyProperty.Register("TargetUri",
			typeof(string), typeof(DXRichEditOpenXmlDocumentExporterOptions),
			new System.Windows.FrameworkPropertyMetadata(string.Empty,
				(d, e) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnTargetUriChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditOpenXmlDocumentExporterOptions)d).OnTargetUriCoerceValue((string)v)));
		public DXRichEditOpenXmlDocumentExporterOptions() {
		}
		/// <summary>
		/// Left empty because WPF runs the coerce callback before this one. The value has already
		/// been handed to Source by the time a change is reported.
		/// </summary>
		void OnAlternateImageFolderChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// The lambda writes the value into Source, and UpdateSourceProperty decides whether Source
		/// is consulted. For example, setting true with a true result stores whatever
		/// Source.AlternateImageFolder then holds. With a false result, the requested true is
		/// stored unchanged.
		/// </summary>
		object OnAlternateImageFolderCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.AlternateImageFolder = value) ? Source.AlternateImageFolder : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsAlternateImageFolder")]
		public bool AlternateImageFolder {
			get { return (bool)GetValue(AlternateImageFolderProperty); }
			set { SetValue(AlternateImageFolderProperty, value); }
		}
		void OnLimitBookmarkNameTo40CharsChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Same write-then-read-back pattern as the image folder property, aimed at
		/// Source.LimitBookmarkNameTo40Chars.
		/// </summary>
		object OnLimitBookmarkNameTo40CharsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.LimitBookmarkNameTo40Chars = value) ? Source.LimitBookmarkNameTo40Chars : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsLimitBookmarkNameTo40Chars")]
		public bool LimitBookmarkNameTo40Chars {
			get { return (bool)GetValue(LimitBookmarkNameTo40CharsProperty); }
			set { SetValue(LimitBookmarkNameTo40CharsProperty, value); }
		}
		void OnLimitStyleNameTo253CharsChanged(bool oldValue, bool newValue) {
		}
		object OnLimitStyleNameTo253CharsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.LimitStyleNameTo253Chars = value) ? Source.LimitStyleNameTo253Chars : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsLimitStyleNameTo253Chars")]
		public bool LimitStyleNameTo253Chars {
			get { return (bool)GetValue(LimitStyleNameTo253CharsProperty); }
			set { SetValue(LimitStyleNameTo253CharsProperty, value); }
		}
		void OnLimitFontNameTo31CharsChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// The 31 in the name belongs to the Source member it mirrors. Nothing in this class
		/// measures or trims font names.
		/// </summary>
		object OnLimitFontNameTo31CharsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.LimitFontNameTo31Chars = value) ? Source.LimitFontNameTo31Chars : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsLimitFontNameTo31Chars")]
		public bool LimitFontNameTo31Chars {
			get { return (bool)GetValue(LimitFontNameTo31CharsProperty); }
			set { SetValue(LimitFontNameTo31CharsProperty, value); }
		}
		void OnExportCompatibilitySettingsChanged(bool oldValue, bool newValue) {
		}
		object OnExportCompatibilitySettingsCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.ExportCompatibilitySettings = value) ? Source.ExportCompatibilitySettings : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsExportCompatibilitySettings")]
		public bool ExportCompatibilitySettings {
			get { return (bool)GetValue(ExportCompatibilitySettingsProperty); }
			set { SetValue(ExportCompatibilitySettingsProperty, value); }
		}
		void OnAllowAlternateStyleNamesChanged(bool oldValue, bool newValue) {
		}
		object OnAllowAlternateStyleNamesCoerceValue(bool value) {
			return UpdateSourceProperty(() => Source.AllowAlternateStyleNames = value) ? Source.AllowAlternateStyleNames : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsAllowAlternateStyleNames")]
		public bool AllowAlternateStyleNames {
			get { return (bool)GetValue(AllowAlternateStyleNamesProperty); }
			set { SetValue(AllowAlternateStyleNamesProperty, value); }
		}
		void OnExportedDocumentPropertiesChanged(DocumentPropertyNames oldValue, DocumentPropertyNames newValue) {
		}
		/// <summary>
		/// The enum value is assigned to Source.ExportedDocumentProperties unchanged, and any
		/// adjustment comes from reading it back.
		/// </summary>
		object OnExportedDocumentPropertiesCoerceValue(DocumentPropertyNames value) {
			return UpdateSourceProperty(() => Source.ExportedDocumentProperties = value) ? Source.ExportedDocumentProperties : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsExportedDocumentProperties")]
		public DocumentPropertyNames ExportedDocumentProperties {
			get { return (DocumentPropertyNames)GetValue(ExportedDocumentPropertiesProperty); }
			set { SetValue(ExportedDocumentPropertiesProperty, value); }
		}
		void OnTargetUriChanged(string oldValue, string newValue) {
		}
		/// <summary>
		/// A null value reaching coercion is assigned to Source.TargetUri as is. The string stored
		/// afterwards is either Source's value or the one passed in.
		/// </summary>
		object OnTargetUriCoerceValue(string value) {
			return UpdateSourceProperty(() => Source.TargetUri = value) ? Source.TargetUri : value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditOpenXmlDocumentExporterOptionsTargetUri")]
		public string TargetUri {
			get { return (string)GetValue(TargetUriProperty); }
			set { SetValue(TargetUriProperty, value); }
		}
		/// <summary>
		/// Copies all eight own values onto Source, the reverse of UpdateOwnProperties. A property
		/// registered above but left out here would not reach Source during a full sync.
		/// </summary>
		protected override void UpdateSourceProperties() {
			// BeginUpdate must be paired with the EndUpdate after the last assignment, so new
			// assignments belong between the two calls.
			Source.BeginUpdate();
			Source.AlternateImageFolder = AlternateImageFolder;
			Source.LimitBookmarkNameTo40Chars = LimitBookmarkNameTo40Chars;
			Source.LimitStyleNameTo253Chars = LimitStyleNameTo253Chars;
			Source.LimitFontNameTo31Chars = LimitFontNameTo31Chars;
			Source.ExportCompatibilitySettings = ExportCompatibilitySettings;
			Source.AllowAlternateStyleNames = AllowAlternateStyleNames;
			Source.ExportedDocumentProperties = ExportedDocumentProperties;
			Source.TargetUri = TargetUri;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reads each Source member into the matching dependency property. Every line must pair a
		/// key with its own Source member, or one setting would be copied into another.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(AlternateImageFolderProperty, Source.AlternateImageFolder);
			SetPropertyValue(LimitBookmarkNameTo40CharsProperty, Source.LimitBookmarkNameTo40Chars);
			SetPropertyValue(LimitStyleNameTo253CharsProperty, Source.LimitStyleNameTo253Chars);
			SetPropertyValue(LimitFontNameTo31CharsProperty, Source.LimitFontNameTo31Chars);
			SetPropertyValue(ExportCompatibilitySettingsProperty, Source.ExportCompatibilitySettings);
			SetPropertyValue(AllowAlternateStyleNamesProperty, Source.AllowAlternateStyleNames);
			SetPropertyValue(ExportedDocumentPropertiesProperty, Source.ExportedDocumentProperties);
			SetPropertyValue(TargetUriProperty, Source.TargetUri);
		}
		/// <summary>
		/// Freezable cloning calls this to get a blank instance of the most derived type. Returning
		/// the base type here would make clones lose these properties.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditOpenXmlDocumentExporterOptions();
		}
	}
}
