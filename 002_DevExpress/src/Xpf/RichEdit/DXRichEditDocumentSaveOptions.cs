/*
 * Wraps a DocumentSaveOptions object in a WPF freezable. Two file names and two document formats
 * become dependency properties. Each property's coerce callback writes new values through to
 * Source, and UpdateSourceProperties and UpdateOwnProperties copy all four values in bulk in
 * either direction. Unlike the import options, this class has no nested option objects to attach
 * or invalidate.
 */
using DevExpress.XtraRichEdit;

namespace DevExpress.Xpf.RichEdit{
	using System.Windows;

	/// <summary>
	/// Source is a DocumentSaveOptions, so the four properties mirror members of that object by the
	/// same names.
	/// </summary>
	public class DXRichEditDocumentSaveOptions : DXRichEditOptionsBase<DocumentSaveOptions> {
		public DXRichEditDocumentSaveOptions() : base() {
		}
		#region DefaultFileName
		/// <summary>
		/// Defaults to an empty string. New values reach Source in OnDefaultFileNameCoerceValue,
		/// and the changed callback is left empty.
		/// </summary>
		public static readonly DependencyProperty DefaultFileNameProperty = DependencyProperty.Register("DefaultFileName", typeof(string), typeof(DXRichEditDocumentSaveOptions),
			new FrameworkPropertyMetadata(string.Empty, 
				(d, e) => ((DXRichEditDocumentSaveOptions)d).OnDefaultFileNameChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditDocumentSaveOptions)d).OnDefaultFileNameCoerceValue((string)v)));
		private void OnDefaultFileNameChanged(string oldValue, string newValue) {
		}
		/// <summary>
		/// Writes the name into Source through UpdateSourceProperty. When that returns true, the
		/// stored value is whatever Source.DefaultFileName reads back. When it returns false, the
		/// given string is kept.
		/// </summary>
		private object OnDefaultFileNameCoerceValue(string value) {
			if(UpdateSourceProperty(() => Source.DefaultFileName = value))
				return Source.DefaultFileName;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentSaveOptionsDefaultFileName")]
		public string DefaultFileName {
			get { return (string)GetValue(DefaultFileNameProperty); }
			set { SetValue(DefaultFileNameProperty, value); }
		}
		#endregion
		#region CurrentFileName
		/// <summary>
		/// Defaults to an empty string and follows the same write-through-on-coerce pattern as
		/// DefaultFileName.
		/// </summary>
		public static readonly DependencyProperty CurrentFileNameProperty = DependencyProperty.Register("CurrentFileName", typeof(string), typeof(DXRichEditDocumentSaveOptions),
			new FrameworkPropertyMetadata(string.Empty,
				(d, e) => ((DXRichEditDocumentSaveOptions)d).OnCurrentFileNameChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditDocumentSaveOptions)d).OnCurrentFileNameCoerceValue((string)v)));
		private void OnCurrentFileNameChanged(string oldValue, string newValue) {
		}
		/// <summary>
		/// Uses the same approach as the DefaultFileName coerce: Source.CurrentFileName replaces
		/// the incoming value only when UpdateSourceProperty returns true.
		/// </summary>
		private object OnCurrentFileNameCoerceValue(string value) {
			if(UpdateSourceProperty(() => Source.CurrentFileName = value))
				return Source.CurrentFileName;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentSaveOptionsCurrentFileName")]
		public string CurrentFileName {
			get { return (string)GetValue(CurrentFileNameProperty); }
			set { SetValue(CurrentFileNameProperty, value); }
		}
		#endregion
		#region DefaultFormat
		/// <summary>
		/// Defaults to Rtf, while CurrentFormat defaults to Undefined. Setting this property goes
		/// through the coerce callback, not the empty changed callback.
		/// </summary>
		public static readonly DependencyProperty DefaultFormatProperty = DependencyProperty.Register("DefaultFormat", typeof(DevExpress.XtraRichEdit.DocumentFormat), typeof(DXRichEditDocumentSaveOptions),
			new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.DocumentFormat.Rtf, 
				(d, e) => ((DXRichEditDocumentSaveOptions)d).OnDefaultFormatChanged((DevExpress.XtraRichEdit.DocumentFormat)e.OldValue, (DevExpress.XtraRichEdit.DocumentFormat)e.NewValue),
				(d, v) => ((DXRichEditDocumentSaveOptions)d).OnDefaultFormatCoerceValue((DevExpress.XtraRichEdit.DocumentFormat)v)));
		private void OnDefaultFormatChanged(DevExpress.XtraRichEdit.DocumentFormat oldValue, DevExpress.XtraRichEdit.DocumentFormat newValue) {
		}
		/// <summary>
		/// Stores Source.DefaultFormat after the write when UpdateSourceProperty returns true, and
		/// otherwise stores the requested format unchanged.
		/// </summary>
		private object OnDefaultFormatCoerceValue(DevExpress.XtraRichEdit.DocumentFormat value) {
			if(UpdateSourceProperty(() => Source.DefaultFormat = value))
				return Source.DefaultFormat;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentSaveOptionsDefaultFormat")]
		public DevExpress.XtraRichEdit.DocumentFormat DefaultFormat {
			get { return (DevExpress.XtraRichEdit.DocumentFormat)GetValue(DefaultFormatProperty); }
			set { SetValue(DefaultFormatProperty, value); }
		}
		#endregion
		#region CurrentFormat
		/// <summary>
		/// Defaults to Undefined and syncs with Source.CurrentFormat in the same way as the other
		/// three properties.
		/// </summary>
		public static readonly DependencyProperty CurrentFormatProperty = DependencyProperty.Register("CurrentFormat", typeof(DevExpress.XtraRichEdit.DocumentFormat), typeof(DXRichEditDocumentSaveOptions),
			new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.DocumentFormat.Undefined, 
				(d, e) => ((DXRichEditDocumentSaveOptions)d).OnCurrentFormatChanged((DevExpress.XtraRichEdit.DocumentFormat)e.OldValue, (DevExpress.XtraRichEdit.DocumentFormat)e.NewValue),
				(d, v) => ((DXRichEditDocumentSaveOptions)d).OnCurrentFormatCoerceValue((DevExpress.XtraRichEdit.DocumentFormat)v)));
		private void OnCurrentFormatChanged(DevExpress.XtraRichEdit.DocumentFormat oldValue, DevExpress.XtraRichEdit.DocumentFormat newValue) {
		}
		/// <summary>
		/// Writes the format to Source and adopts Source.CurrentFormat when UpdateSourceProperty
		/// returns true.
		/// </summary>
		private object OnCurrentFormatCoerceValue(DevExpress.XtraRichEdit.DocumentFormat value) {
			if(UpdateSourceProperty(() => Source.CurrentFormat = value))
				return Source.CurrentFormat;
			return value;
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditDocumentSaveOptionsCurrentFormat")]
		public DevExpress.XtraRichEdit.DocumentFormat CurrentFormat {
			get { return (DevExpress.XtraRichEdit.DocumentFormat)GetValue(CurrentFormatProperty); }
			set { SetValue(CurrentFormatProperty, value); }
		}
		#endregion
		/// <summary>
		/// Writes all four values into Source in one batch between BeginUpdate and EndUpdate, file
		/// names first and then formats.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.DefaultFileName = DefaultFileName;
			Source.CurrentFileName = CurrentFileName;
			Source.DefaultFormat = DefaultFormat;
			Source.CurrentFormat = CurrentFormat;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reads all four values back from Source, in the same order, so the dependency properties
		/// match the wrapped object.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(DefaultFileNameProperty, Source.DefaultFileName);
			SetPropertyValue(CurrentFileNameProperty, Source.CurrentFileName);
			SetPropertyValue(DefaultFormatProperty, Source.DefaultFormat);
			SetPropertyValue(CurrentFormatProperty, Source.CurrentFormat);
		}
		/// <summary>
		/// Lets Freezable clones come back as DXRichEditDocumentSaveOptions, not as the base type.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditDocumentSaveOptions();
		}
	}
}
