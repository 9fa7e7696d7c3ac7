/*
 * Mirrors the copy-and-paste settings of a CopyPasteOptions object, held in the inherited Source,
 * as WPF dependency properties so they can be set and bound from XAML. Values flow both ways.
 * Setting one property runs its coerce callback, which writes the value into Source and adopts
 * what Source then holds. UpdateSourceProperties pushes every current value into Source, and
 * UpdateOwnProperties pulls Source's values back. The change callbacks are empty, so coercion is
 * the only place where a single property reaches Source.
 */
#region Using Directives
using System;
using System.Windows;
using System.ComponentModel;
using DevExpress.Xpf.Office.Commands;
using DevExpress.Xpf.Office.Internal;
using DevExpress.Xpf.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;
#endregion
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditCopyPasteOptions : DXRichEditOptionsBase<CopyPasteOptions>{
		#region InsertOptions
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCopyPasteOptionsInsertOptions")]
		public InsertOptions InsertOptions {
			get { return (InsertOptions)GetValue(InsertOptionsProperty); }
			set { SetValue(InsertOptionsProperty, value); }
		}
		/// <summary>
		/// Each registration hooks a change callback and a coerce callback to the owning instance
		/// by casting d. KeepSourceFormatting is the value reported until one is set or pulled from
		/// Source.
		/// </summary>
		public static readonly DependencyProperty InsertOptionsProperty = DependencyProperty.Register("InsertOptions", typeof(InsertOptions), typeof(DXRichEditCopyPasteOptions),
			new FrameworkPropertyMetadata(InsertOptions.KeepSourceFormatting, (d, e) => ((DXRichEditCopyPasteOptions)d).OnInsertOptionsChanged((InsertOptions)e.OldValue, (InsertOptions)e.NewValue),
				(d, v) => ((DXRichEditCopyPasteOptions)d).OnInsertOptionsCoerceValue((InsertOptions)v))
			);
		void OnInsertOptionsChanged(InsertOptions oldValue, InsertOptions newValue) {
		}
		/// <summary>
		/// The lambda assigns the requested value to Source.InsertOptions. When
		/// UpdateSourceProperty returns true, the value read back from Source becomes the effective
		/// one, so if Source ends up holding something other than what was asked for, the
		/// dependency property shows Source's value. When it returns false, the requested value is
		/// kept unchanged.
		/// </summary>
		object OnInsertOptionsCoerceValue(InsertOptions value) {
			if(UpdateSourceProperty(() => Source.InsertOptions = value))
				return Source.InsertOptions;
			return value;
		}
		#endregion
		#region TabInsertOptions
		/// <summary>
		/// Browsable(false) and EditorBrowsable(Never) hide this property from designer property
		/// grids and IntelliSense, but it still takes part in both sync methods below.
		/// </summary>
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCopyPasteOptionsTabInsertOptions")]
		public InsertOptions TabInsertOptions {
			get { return (InsertOptions)GetValue(TabInsertOptionsProperty); }
			set { SetValue(TabInsertOptionsProperty, value); }
		}
		/// <summary>
		/// Its default, MatchDestinationFormatting, differs from the KeepSourceFormatting default
		/// of InsertOptions.
		/// </summary>
		public static readonly DependencyProperty TabInsertOptionsProperty = DependencyProperty.Register("TabInsertOptions", typeof(InsertOptions), typeof(DXRichEditCopyPasteOptions),
			new FrameworkPropertyMetadata(InsertOptions.MatchDestinationFormatting, (d, e) => ((DXRichEditCopyPasteOptions)d).OnTabInsertOptionsChanged((InsertOptions)e.OldValue, (InsertOptions)e.NewValue),
				(d, v) => ((DXRichEditCopyPasteOptions)d).OnTabInsertOptionsCoerceValue((InsertOptions)v))
			);
		void OnTabInsertOptionsChanged(InsertOptions oldValue, InsertOptions newValue) {
		}
		object OnTabInsertOptionsCoerceValue(InsertOptions value) {
			if(UpdateSourceProperty(() => Source.TabInsertOptions = value))
				return Source.TabInsertOptions;
			return value;
		}
		#endregion
		#region MaintainDocumentSectionSettings
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCopyPasteOptionsMaintainDocumentSectionSettings")]
		public bool MaintainDocumentSectionSettings {
			get { return (bool)GetValue(MaintainDocumentSectionSettingsProperty); }
			set { SetValue(MaintainDocumentSectionSettingsProperty, value); }
		}
		public static readonly DependencyProperty MaintainDocumentSectionSettingsProperty = DependencyProperty.Register("MaintainDocumentSectionSettings", typeof(bool), typeof(DXRichEditCopyPasteOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditCopyPasteOptions)d).OnMaintainDocumentSectionSettingsChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditCopyPasteOptions)d).OnMaintainDocumentSectionSettingsCoerceValue((bool)v))
			);
		void OnMaintainDocumentSectionSettingsChanged(bool oldValue, bool newValue) {
		}
		object OnMaintainDocumentSectionSettingsCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.MaintainDocumentSectionSettings = value))
				return Source.MaintainDocumentSectionSettings;
			return value;
		}
		#endregion
		#region PasteUnstyledRtfMode
		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditCopyPasteOptionsPasteUnstyledRtfMode")]
		public DevExpress.XtraRichEdit.PasteMode PasteUnstyledRtfMode {
			get { return (DevExpress.XtraRichEdit.PasteMode)GetValue(PasteUnstyledRtfModeProperty); }
			set { SetValue(PasteUnstyledRtfModeProperty, value); }
		}
		public static readonly DependencyProperty PasteUnstyledRtfModeProperty = DependencyProperty.Register("PasteUnstyledRtfMode", typeof(DevExpress.XtraRichEdit.PasteMode), typeof(DXRichEditCopyPasteOptions),
			new FrameworkPropertyMetadata(DevExpress.XtraRichEdit.PasteMode.KeepSourceFormatting, (d, e) => ((DXRichEditCopyPasteOptions)d).OnPasteUnstyledRtfModeChanged((DevExpress.XtraRichEdit.PasteMode)e.OldValue, (DevExpress.XtraRichEdit.PasteMode)e.NewValue),
				(d, v) => ((DXRichEditCopyPasteOptions)d).OnPasteUnstyledRtfModeCoerceValue((DevExpress.XtraRichEdit.PasteMode)v))
			);
		void OnPasteUnstyledRtfModeChanged(DevExpress.XtraRichEdit.PasteMode oldValue, DevExpress.XtraRichEdit.PasteMode newValue) {
		}
		object OnPasteUnstyledRtfModeCoerceValue(DevExpress.XtraRichEdit.PasteMode value) {
			if(UpdateSourceProperty(() => Source.PasteUnstyledRtfMode = value))
				return Source.PasteUnstyledRtfMode;
			return value;
		}
		#endregion
		/// <summary>
		/// Pushes all four dependency property values into Source in one pass between BeginUpdate
		/// and EndUpdate. A property added to this class has to be assigned here and read back in
		/// UpdateOwnProperties, or the two directions fall out of step.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.InsertOptions = this.InsertOptions;
			Source.TabInsertOptions = this.TabInsertOptions;
			Source.MaintainDocumentSectionSettings = this.MaintainDocumentSectionSettings;
			Source.PasteUnstyledRtfMode = this.PasteUnstyledRtfMode;
			Source.EndUpdate();
		}
		/// <summary>
		/// Reverse direction: copies each Source value into the matching dependency property
		/// through SetPropertyValue, in the same order as the push.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(InsertOptionsProperty, Source.InsertOptions);
			SetPropertyValue(TabInsertOptionsProperty, Source.TabInsertOptions);
			SetPropertyValue(MaintainDocumentSectionSettingsProperty, Source.MaintainDocumentSectionSettings);
			SetPropertyValue(PasteUnstyledRtfModeProperty, Source.PasteUnstyledRtfMode);
		}
		/// <summary>
		/// Has the EventHandler signature and only forwards to RaiseSpecialPropertyChanged.
		/// </summary>
		void onSpecialPropertyChanged(object sender, EventArgs e) {
			RaiseSpecialPropertyChanged();
		}
		/// <summary>
		/// Freezable requires this factory for cloning; it returns a new instance of this exact
		/// type, so a derived options class needs its own override.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditCopyPasteOptions();
		}
	}
}
