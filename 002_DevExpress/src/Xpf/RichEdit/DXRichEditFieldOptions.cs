/*
 * Exposes a set of rich-edit field settings as WPF dependency properties and keeps them in step
 * with a wrapped options object, Source. Each property follows one pattern. Setting it runs its
 * coerce callback, which writes the value into Source through UpdateSourceProperty and may replace
 * it with what Source then holds; an empty changed callback follows. UpdateSourceProperties pushes
 * every current value into Source inside one BeginUpdate/EndUpdate pair, and UpdateOwnProperties
 * copies every Source value back the other way. CreateInstanceCore lets WPF's Freezable machinery
 * create new instances of this type.
 */
using DevExpress.XtraRichEdit;
using System.Windows;
using System.Windows.Media;
namespace DevExpress.Xpf.RichEdit {
	/// <summary>
	/// Adding an option means registering a dependency property here and also extending both
	/// UpdateSourceProperties and UpdateOwnProperties; missing either one lets the two copying
	/// directions disagree about that option.
	/// </summary>
	public class DXRichEditFieldOptions : DXRichEditOptionsBase<FieldOptions> {
		/// <summary>
		/// Takes no arguments because CreateInstanceCore builds new instances through it.
		/// </summary>
		public DXRichEditFieldOptions() : base() { }
		#region HighlightMode property
		/// <summary>
		/// Runs after coercion has produced a value different from the old one; with an empty body,
		/// a change has no effect beyond what the coerce callback already wrote into Source.
		/// </summary>
		void OnHighlightModeChanged(FieldsHighlightMode oldValue, FieldsHighlightMode newValue) {
		}
		/// <summary>
		/// Source is written first, inside the lambda handed to UpdateSourceProperty. If that call
		/// returns true, the value read back from Source becomes the effective property value; if
		/// false, the requested value is kept as is. Example: setting HighlightMode to a mode
		/// assigns Source.HighlightMode, and on true the property shows whatever
		/// Source.HighlightMode then reports.
		/// </summary>
		object OnHighlightModeCoerceValue(FieldsHighlightMode value) {
			if(UpdateSourceProperty(() => { Source.HighlightMode = value; }))
				return Source.HighlightMode;
			return value;
		}
		/// <summary>
		/// The registered name must match the CLR property name for XAML and bindings to resolve
		/// it. Auto is the value reported until something sets the property or UpdateOwnProperties
		/// pulls a value from Source.
		/// </summary>
		public static readonly DependencyProperty HighlightModeProperty =
					   DependencyProperty.Register("HighlightMode", typeof(FieldsHighlightMode), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(FieldsHighlightMode.Auto,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnHighlightModeChanged((FieldsHighlightMode)e.OldValue, (FieldsHighlightMode)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnHighlightModeCoerceValue((FieldsHighlightMode)v); }));
		/// <summary>
		/// The attribute only supplies a key for looking up the property's description text.
		/// </summary>
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsHighlightMode")]
		public FieldsHighlightMode HighlightMode {
			// XAML and bindings call GetValue and SetValue directly, skipping these accessors, so
			// any logic belongs in the registered callbacks rather than here.
			get { return (FieldsHighlightMode)GetValue(HighlightModeProperty); }
			set { SetValue(HighlightModeProperty, value); }
		}
		#endregion
		#region HighlightColor property
		/// <summary>
		/// Empty like the other changed callbacks, so a new color only reaches Source through the
		/// coerce step.
		/// </summary>
		void OnHighlightColorChanged(Color oldValue, Color newValue) {
		}
		/// <summary>
		/// Source stores the color in another form, so the value passes through ToDrawingColor
		/// going in and ToMediaColor coming back. The effective value on the true path is therefore
		/// the round-tripped color, not the exact instance passed to SetValue.
		/// </summary>
		object OnHighlightColorCoerceValue(Color value) {
			if(UpdateSourceProperty(() => { Source.HighlightColor = value.ToDrawingColor(); }))
				return Source.HighlightColor.ToMediaColor();
			return value;
		}
		public static readonly DependencyProperty HighlightColorProperty =
					   DependencyProperty.Register("HighlightColor", typeof(Color), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(Color.FromArgb(255, 192, 192, 192),
					   (d, e) => { ((DXRichEditFieldOptions)d).OnHighlightColorChanged((Color)e.OldValue, (Color)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnHighlightColorCoerceValue((Color)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsHighlightColor")]
		public Color HighlightColor {
			get { return (Color)GetValue(HighlightColorProperty); }
			set { SetValue(HighlightColorProperty, value); }
		}
		#endregion
		#region UseCurrentCultureDateTimeFormat property
		void OnUseCurrentCultureDateTimeFormatChanged(bool oldValue, bool newValue) {
		}
		/// <summary>
		/// Same write-then-read-back coercion as HighlightMode; a plain bool passes through
		/// unchanged when UpdateSourceProperty returns false.
		/// </summary>
		object OnUseCurrentCultureDateTimeFormatCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UseCurrentCultureDateTimeFormat = value; }))
				return Source.UseCurrentCultureDateTimeFormat;
			return value;
		}
		public static readonly DependencyProperty UseCurrentCultureDateTimeFormatProperty =
					   DependencyProperty.Register("UseCurrentCultureDateTimeFormat", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(false,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUseCurrentCultureDateTimeFormatChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUseCurrentCultureDateTimeFormatCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUseCurrentCultureDateTimeFormat")]
		public bool UseCurrentCultureDateTimeFormat {
			get { return (bool)GetValue(UseCurrentCultureDateTimeFormatProperty); }
			set { SetValue(UseCurrentCultureDateTimeFormatProperty, value); }
		}
		#endregion
		#region UpdateLockedFields property
		void OnUpdateLockedFieldsChanged(UpdateLockedFields oldValue, UpdateLockedFields newValue) {
		}
		object OnUpdateLockedFieldsCoerceValue(UpdateLockedFields value) {
			// The enum value is handed to Source unchanged, so both sides use the same
			// UpdateLockedFields type and no conversion is needed.
			if(UpdateSourceProperty(() => { Source.UpdateLockedFields = value; }))
				return Source.UpdateLockedFields;
			return value;
		}
		public static readonly DependencyProperty UpdateLockedFieldsProperty =
					   DependencyProperty.Register("UpdateLockedFields", typeof(UpdateLockedFields), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(UpdateLockedFields.DocVariableOnly,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateLockedFieldsChanged((UpdateLockedFields)e.OldValue, (UpdateLockedFields)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateLockedFieldsCoerceValue((UpdateLockedFields)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateLockedFields")]
		public UpdateLockedFields UpdateLockedFields {
			get { return (UpdateLockedFields)GetValue(UpdateLockedFieldsProperty); }
			set { SetValue(UpdateLockedFieldsProperty, value); }
		}
		#endregion
		#region ClearUnhandledDocVariableField property
		void OnClearUnhandledDocVariableFieldChanged(bool oldValue, bool newValue) {
		}
		object OnClearUnhandledDocVariableFieldCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.ClearUnhandledDocVariableField = value; }))
				return Source.ClearUnhandledDocVariableField;
			return value;
		}
		public static readonly DependencyProperty ClearUnhandledDocVariableFieldProperty =
					   DependencyProperty.Register("ClearUnhandledDocVariableField", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnClearUnhandledDocVariableFieldChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnClearUnhandledDocVariableFieldCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsClearUnhandledDocVariableField")]
		public bool ClearUnhandledDocVariableField {
			get { return (bool)GetValue(ClearUnhandledDocVariableFieldProperty); }
			set { SetValue(ClearUnhandledDocVariableFieldProperty, value); }
		}
		#endregion
		#region UpdateDocVariablesBeforePrint property
		void OnUpdateDocVariablesBeforePrintChanged(bool oldValue, bool newValue) {
		}
		object OnUpdateDocVariablesBeforePrintCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UpdateDocVariablesBeforePrint = value; }))
				return Source.UpdateDocVariablesBeforePrint;
			return value;
		}
		public static readonly DependencyProperty UpdateDocVariablesBeforePrintProperty =
					   DependencyProperty.Register("UpdateDocVariablesBeforePrint", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateDocVariablesBeforePrintChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateDocVariablesBeforePrintCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateDocVariablesBeforePrint")]
		public bool UpdateDocVariablesBeforePrint {
			get { return (bool)GetValue(UpdateDocVariablesBeforePrintProperty); }
			set { SetValue(UpdateDocVariablesBeforePrintProperty, value); }
		}
		#endregion
		#region UpdateDocVariablesBeforeCopy property
		void OnUpdateDocVariablesBeforeCopyChanged(bool oldValue, bool newValue) {
		}
		object OnUpdateDocVariablesBeforeCopyCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UpdateDocVariablesBeforeCopy = value; }))
				return Source.UpdateDocVariablesBeforeCopy;
			return value;
		}
		public static readonly DependencyProperty UpdateDocVariablesBeforeCopyProperty =
					   DependencyProperty.Register("UpdateDocVariablesBeforeCopy", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateDocVariablesBeforeCopyChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateDocVariablesBeforeCopyCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateDocVariablesBeforeCopy")]
		public bool UpdateDocVariablesBeforeCopy {
			get { return (bool)GetValue(UpdateDocVariablesBeforeCopyProperty); }
			set { SetValue(UpdateDocVariablesBeforeCopyProperty, value); }
		}
		#endregion
		#region UpdateFieldsOnPaste property
		void OnUpdateFieldsOnPasteChanged(bool oldValue, bool newValue) {
		}
		object OnUpdateFieldsOnPasteCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UpdateFieldsOnPaste = value; }))
				return Source.UpdateFieldsOnPaste;
			return value;
		}
		public static readonly DependencyProperty UpdateFieldsOnPasteProperty =
					   DependencyProperty.Register("UpdateFieldsOnPaste", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateFieldsOnPasteChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateFieldsOnPasteCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateFieldsOnPaste")]
		public bool UpdateFieldsOnPaste {
			get { return (bool)GetValue(UpdateFieldsOnPasteProperty); }
			set { SetValue(UpdateFieldsOnPasteProperty, value); }
		}
		#endregion
		#region UpdateHyperlinksOnLoad property
		void OnUpdateHyperlinksOnLoadChanged(bool oldValue, bool newValue) {
		}
		object OnUpdateHyperlinksOnLoadCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UpdateHyperlinksOnLoad = value; }))
				return Source.UpdateHyperlinksOnLoad;
			return value;
		}
		public static readonly DependencyProperty UpdateHyperlinksOnLoadProperty =
					   DependencyProperty.Register("UpdateHyperlinksOnLoad", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateHyperlinksOnLoadChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateHyperlinksOnLoadCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateHyperlinksOnLoad")]
		public bool UpdateHyperlinksOnLoad {
			get { return (bool)GetValue(UpdateHyperlinksOnLoadProperty); }
			set { SetValue(UpdateHyperlinksOnLoadProperty, value); }
		}
		#endregion
		#region ThrowExceptionOnInvalidFormatSwitch property
		void OnThrowExceptionOnInvalidFormatSwitchChanged(bool oldValue, bool newValue) {
		}
		object OnThrowExceptionOnInvalidFormatSwitchCoerceValue(bool value) {
			// Only the stored flag is written here; whatever Source does with it is outside this
			// class.
			if(UpdateSourceProperty(() => { Source.ThrowExceptionOnInvalidFormatSwitch = value; }))
				return Source.ThrowExceptionOnInvalidFormatSwitch;
			return value;
		}
		public static readonly DependencyProperty ThrowExceptionOnInvalidFormatSwitchProperty =
					   DependencyProperty.Register("ThrowExceptionOnInvalidFormatSwitch", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(true,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnThrowExceptionOnInvalidFormatSwitchChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnThrowExceptionOnInvalidFormatSwitchCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsThrowExceptionOnInvalidFormatSwitch")]
		public bool ThrowExceptionOnInvalidFormatSwitch {
			get { return (bool)GetValue(ThrowExceptionOnInvalidFormatSwitchProperty); }
			set { SetValue(ThrowExceptionOnInvalidFormatSwitchProperty, value); }
		}
		#endregion
		#region UpdateFieldsInTextBoxes property
		void OnUpdateFieldsInTextBoxesChanged(bool oldValue, bool newValue) {
		}
		object OnUpdateFieldsInTextBoxesCoerceValue(bool value) {
			if(UpdateSourceProperty(() => { Source.UpdateFieldsInTextBoxes = value; }))
				return Source.UpdateFieldsInTextBoxes;
			return value;
		}
		public static readonly DependencyProperty UpdateFieldsInTextBoxesProperty =
					   DependencyProperty.Register("UpdateFieldsInTextBoxes", typeof(bool), typeof(DXRichEditFieldOptions),
					   new FrameworkPropertyMetadata(false,
					   (d, e) => { ((DXRichEditFieldOptions)d).OnUpdateFieldsInTextBoxesChanged((bool)e.OldValue, (bool)e.NewValue); },
					   (d, v) => { return ((DXRichEditFieldOptions)d).OnUpdateFieldsInTextBoxesCoerceValue((bool)v); }));
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditFieldOptionsUpdateFieldsInTextBoxes")]
		public bool UpdateFieldsInTextBoxes {
			get { return (bool)GetValue(UpdateFieldsInTextBoxesProperty); }
			set { SetValue(UpdateFieldsInTextBoxesProperty, value); }
		}
		#endregion
		/// <summary>
		/// Copies all eleven current property values into Source, the opposite direction to
		/// UpdateOwnProperties. Reading each property here returns its effective, already coerced
		/// value.
		/// </summary>
		protected override void UpdateSourceProperties() {
			// Every assignment below sits between BeginUpdate and EndUpdate; a new option's
			// assignment belongs inside the same pair.
			Source.BeginUpdate();
			Source.HighlightMode = HighlightMode;
			// Converted with ToDrawingColor, the same conversion the coerce callback uses, so both
			// paths give Source the same color form.
			Source.HighlightColor = HighlightColor.ToDrawingColor();
			Source.UseCurrentCultureDateTimeFormat = UseCurrentCultureDateTimeFormat;
			Source.UpdateLockedFields = UpdateLockedFields;
			Source.ClearUnhandledDocVariableField = ClearUnhandledDocVariableField;
			Source.UpdateDocVariablesBeforePrint = UpdateDocVariablesBeforePrint;
			Source.UpdateDocVariablesBeforeCopy = UpdateDocVariablesBeforeCopy;
			Source.UpdateFieldsOnPaste = UpdateFieldsOnPaste;
			Source.UpdateHyperlinksOnLoad = UpdateHyperlinksOnLoad;
			Source.ThrowExceptionOnInvalidFormatSwitch = ThrowExceptionOnInvalidFormatSwitch;
			Source.UpdateFieldsInTextBoxes = UpdateFieldsInTextBoxes;
			// Closes the pair opened by BeginUpdate; it is reached only after all eleven
			// assignments.
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls each of the eleven values from Source into the matching dependency property
		/// through the base class's SetPropertyValue, so the WPF side reflects Source's current
		/// state.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(HighlightModeProperty, Source.HighlightMode);
			// ToMediaColor converts Source's color back to the WPF Color type the HighlightColor
			// property was registered with.
			SetPropertyValue(HighlightColorProperty, Source.HighlightColor.ToMediaColor());
			SetPropertyValue(UseCurrentCultureDateTimeFormatProperty, Source.UseCurrentCultureDateTimeFormat);
			SetPropertyValue(UpdateLockedFieldsProperty, Source.UpdateLockedFields);
			SetPropertyValue(ClearUnhandledDocVariableFieldProperty, Source.ClearUnhandledDocVariableField);
			SetPropertyValue(UpdateDocVariablesBeforePrintProperty, Source.UpdateDocVariablesBeforePrint);
			SetPropertyValue(UpdateDocVariablesBeforeCopyProperty, Source.UpdateDocVariablesBeforeCopy);
			SetPropertyValue(UpdateFieldsOnPasteProperty, Source.UpdateFieldsOnPaste);
			SetPropertyValue(UpdateHyperlinksOnLoadProperty, Source.UpdateHyperlinksOnLoad);
			SetPropertyValue(ThrowExceptionOnInvalidFormatSwitchProperty, Source.ThrowExceptionOnInvalidFormatSwitch);
			SetPropertyValue(UpdateFieldsInTextBoxesProperty, Source.UpdateFieldsInTextBoxes);
		}
		/// <summary>
		/// The parameters match System.EventHandler, so the method can be attached to a standard
		/// event; it ignores sender and arguments and only calls the base class's
		/// RaiseSpecialPropertyChanged.
		/// </summary>
		void onSpecialPropertyChanged(object sender, System.EventArgs e) {
			RaiseSpecialPropertyChanged();
		}
		/// <summary>
		/// Freezable requires this override so cloning can create an object of the derived type;
		/// the property values are then copied into the new instance by the Freezable machinery.
		/// </summary>
		protected override System.Windows.Freezable CreateInstanceCore() {
			return new DXRichEditFieldOptions();
		}
	}
}
