/*
 * Exposes the mail-merge settings of a RichEditMailMergeOptions object, held in the inherited
 * Source, to WPF as dependency properties. Setting a property runs its coerce callback, which
 * writes the value into Source and adopts what Source holds afterwards. UpdateSourceProperties
 * pushes every value at once, and UpdateOwnProperties pulls them all back. CustomSeparators is the
 * exception: it is a plain read-only pass-through to Source and is not part of either bulk copy.
 */
#region Using Directives
using System.Windows;
using System.ComponentModel;
using DevExpress.Xpf.Office.Commands;
using DevExpress.Xpf.Office.Internal;
using DevExpress.Xpf.Utils;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Internal;
#endregion
namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditMailMergeOptions : DXRichEditOptionsBase<RichEditMailMergeOptions> {
		#region CustomSeparators
		/// <summary>
		/// Has no dependency property, so it cannot be bound or set from here. It returns null
		/// while Source is null and otherwise the object Source itself holds.
		/// </summary>
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsCustomSeparators")]
		public MailMergeCustomSeparators CustomSeparators { get { return Source == null ? null : Source.CustomSeparators; } }
		#endregion
		#region DataSource
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsDataSource")]
		public object DataSource {
			get { return GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}
		/// <summary>
		/// Typed as object with a null default, so the property system accepts any value. What
		/// Source makes of it is settled inside the coerce step.
		/// </summary>
		public static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register("DataSource", typeof(object), typeof(DXRichEditMailMergeOptions),
			new FrameworkPropertyMetadata(null, (d, e) => ((DXRichEditMailMergeOptions)d).OnDataSourceChanged(e.OldValue, e.NewValue),
				(d, v) => ((DXRichEditMailMergeOptions)d).OnDataSourceCoerceValue(v))
			);
		void OnDataSourceChanged(object oldValue, object newValue) {
		}
		/// <summary>
		/// Example: setting DataSource to a list runs this lambda, assigning the list to
		/// Source.DataSource. If UpdateSourceProperty returns true, the effective value becomes
		/// whatever Source.DataSource returns afterwards; otherwise the list itself is kept.
		/// </summary>
		object OnDataSourceCoerceValue(object value) {
			if(UpdateSourceProperty(() => Source.DataSource = value))
				return Source.DataSource;
			return value;
		}
		#endregion
		#region DataMember
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsDataMember")]
		public string DataMember {
			get { return (string)GetValue(DataMemberProperty); }
			set { SetValue(DataMemberProperty, value); }
		}
		/// <summary>
		/// Defaults to string.Empty rather than null, so an unset DataMember reads as an empty
		/// string.
		/// </summary>
		public static readonly DependencyProperty DataMemberProperty = DependencyProperty.Register("DataMember", typeof(string), typeof(DXRichEditMailMergeOptions),
			new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditMailMergeOptions)d).OnDataMemberChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditMailMergeOptions)d).OnDataMemberCoerceValue((string)v))
			);
		void OnDataMemberChanged(string oldValue, string newValue) {
		}
		object OnDataMemberCoerceValue(string value) {
			if(UpdateSourceProperty(() => Source.DataMember = value))
				return Source.DataMember;
			return value;
		}
		#endregion
		#region ViewMergedData
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsViewMergedData")]
		public bool ViewMergedData {
			get { return (bool)GetValue(ViewMergedDataProperty); }
			set { SetValue(ViewMergedDataProperty, value); }
		}
		public static readonly DependencyProperty ViewMergedDataProperty = DependencyProperty.Register("ViewMergedData", typeof(bool), typeof(DXRichEditMailMergeOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditMailMergeOptions)d).OnViewMergedDataChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditMailMergeOptions)d).OnViewMergedDataCoerceValue((bool)v))
			);
		void OnViewMergedDataChanged(bool oldValue, bool newValue) {
		}
		object OnViewMergedDataCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.ViewMergedData = value))
				return Source.ViewMergedData;
			return value;
		}
		#endregion
		#region ActiveRecord
		/// <summary>
		/// Browsable(false) hides it from property grids only; it stays visible in code.
		/// </summary>
		[Browsable(false)]
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsActiveRecord")]
		public int ActiveRecord {
			get { return (int)GetValue(ActiveRecordProperty); }
			set { SetValue(ActiveRecordProperty, value); }
		}
		public static readonly DependencyProperty ActiveRecordProperty = DependencyProperty.Register("ActiveRecord", typeof(int), typeof(DXRichEditMailMergeOptions),
			new FrameworkPropertyMetadata(0, (d, e) => ((DXRichEditMailMergeOptions)d).OnActiveRecordChanged((int)e.OldValue, (int)e.NewValue),
				(d, v) => ((DXRichEditMailMergeOptions)d).OnActiveRecordCoerceValue((int)v))
			);
		void OnActiveRecordChanged(int oldValue, int newValue) {
		}
		/// <summary>
		/// Forwards any int, negative ones included, to Source with no range check of its own.
		/// Whatever Source reports back becomes the effective record when UpdateSourceProperty
		/// returns true.
		/// </summary>
		object OnActiveRecordCoerceValue(int value) {
			if(UpdateSourceProperty(() => Source.ActiveRecord = value))
				return Source.ActiveRecord;
			return value;
		}
		#endregion
		#region KeepLastParagraph
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditMailMergeOptionsKeepLastParagraph")]
		public bool KeepLastParagraph {
			get { return (bool)GetValue(KeepLastParagraphProperty); }
			set { SetValue(KeepLastParagraphProperty, value); }
		}
		public static readonly DependencyProperty KeepLastParagraphProperty = DependencyProperty.Register("KeepLastParagraph", typeof(bool), typeof(DXRichEditMailMergeOptions),
			new FrameworkPropertyMetadata(false, (d, e) => ((DXRichEditMailMergeOptions)d).OnKeepLastParagraphChanged((bool)e.OldValue, (bool)e.NewValue),
				(d, v) => ((DXRichEditMailMergeOptions)d).OnKeepLastParagraphCoerceValue((bool)v))
			);
		void OnKeepLastParagraphChanged(bool oldValue, bool newValue) {
		}
		object OnKeepLastParagraphCoerceValue(bool value) {
			if(UpdateSourceProperty(() => Source.KeepLastParagraph = value))
				return Source.KeepLastParagraph;
			return value;
		}
		#endregion
		/// <summary>
		/// Assigns DataSource first, then DataMember and the remaining flags, all inside
		/// BeginUpdate/EndUpdate. CustomSeparators is not copied because it is read straight from
		/// Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.DataSource = this.DataSource;
			Source.DataMember = this.DataMember;
			Source.ViewMergedData = this.ViewMergedData;
			Source.ActiveRecord = this.ActiveRecord;
			Source.KeepLastParagraph = this.KeepLastParagraph;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls each value back from Source into its dependency property through SetPropertyValue,
		/// in the same order as the push; a newly added property belongs in both methods.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(DataSourceProperty, Source.DataSource);
			SetPropertyValue(DataMemberProperty, Source.DataMember);
			SetPropertyValue(ViewMergedDataProperty, Source.ViewMergedData);
			SetPropertyValue(ActiveRecordProperty, Source.ActiveRecord);
			SetPropertyValue(KeepLastParagraphProperty, Source.KeepLastParagraph);
		}
		/// <summary>
		/// Factory that Freezable needs for cloning; it returns a new instance of this type.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditMailMergeOptions();
		}
	}
}
