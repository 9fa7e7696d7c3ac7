/*
 * Base class for Freezable wrappers that mirror a RichEditNotificationOptions object as dependency
 * properties. SetSource attaches a Source and Invalidate detaches it. While a Source is attached,
 * subclass coerce callbacks push values into it through UpdateSourceProperty, and the Source's
 * Changed event pulls values back through UpdateOwnProperties. A Locker keeps the two directions
 * apart, so a push does not trigger an immediate pull.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DevExpress.Office.Model;
using DevExpress.Office.Utils;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Design;
using DevExpress.Utils.Serializing;
using DevExpress.Xpf.Core;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export;
using DevExpress.XtraRichEdit.Import;
using DevExpress.XtraRichEdit.Layout;
using DevExpress.XtraRichEdit.Localization;
using DevExpress.XtraRichEdit.Localization.Internal;
using DevExpress.XtraRichEdit.Server;
using DevExpress.XtraRichEdit.XtraPrinting;

namespace DevExpress.Xpf.RichEdit {
	public abstract class DXRichEditOptionsBase<T> : Freezable where T : RichEditNotificationOptions {
		/// <summary>
		/// Held only while UpdateSourceProperty runs its action; OnSourcePropertyChanged ignores
		/// Source events while it is locked.
		/// </summary>
		readonly DevExpress.Xpf.Core.Locker updateLocker = new DevExpress.Xpf.Core.Locker();
		EventHandler onSpecialPropertyChanged;
		T source;
		protected static U GetDefaultValue<U>(DependencyProperty property) {
			return (U)property.DefaultMetadata.DefaultValue;
		}
		protected internal T Source { get { return source; } }
		internal event EventHandler SpecialPropertyChanged {
			add { onSpecialPropertyChanged += value; }
			remove { onSpecialPropertyChanged -= value; }
		}
		internal void RaiseSpecialPropertyChanged() {
			if (onSpecialPropertyChanged != null)
				onSpecialPropertyChanged(this, EventArgs.Empty);
		}
		void SubscribeToSourceChanged() {
			source.Changed += OnSourcePropertyChanged;
		}
		void UnsubscribeFromSourceChanged() {
			source.Changed -= OnSourcePropertyChanged;
		}
		/// <summary>
		/// Compares with object.Equals on the boxed values and calls SetCurrentValue only on a real
		/// difference, which avoids a needless coerce-and-change cycle.
		/// </summary>
		protected void SetPropertyValue(DependencyProperty dependencyProperty, object value) {
			if(!object.Equals(this.GetValue(dependencyProperty), value))
				this.SetCurrentValue(dependencyProperty, value);
		}
		protected void ResetProperty(DependencyProperty dependencyProperty) {
			// Requires a property whose registered default is a bool; the generic cast unboxes the
			// default to bool.
			SetPropertyValue(dependencyProperty, GetDefaultValue<bool>(dependencyProperty));
		}
		/// <summary>
		/// Returns false when no Source is attached, which tells the caller's coerce callback to
		/// keep the incoming value as it is.
		/// </summary>
		protected bool UpdateSourceProperty(Action action) {
			if (this.source == null)
				return false;
			this.updateLocker.DoLockedAction(action);
			return true;
		}
		/// <summary>
		/// After this call, UpdateSourceProperty returns false and Reset does nothing until
		/// SetSource is called again.
		/// </summary>
		protected internal virtual void Invalidate() {
			if (this.source != null)
				UnsubscribeFromSourceChanged();
			this.source = null;
		}
		/// <summary>
		/// Unsubscribes from the old Source, syncs, and only then subscribes to the new one, so any
		/// Changed events raised by the initial push are not handled.
		/// </summary>
		protected internal virtual void SetSource(T source) {
			Guard.ArgumentNotNull(source, "source");
			if(this.source != null)
				UnsubscribeFromSourceChanged();
			this.source = source;
			OnSourceChanged();
			SubscribeToSourceChanged();
		}
		protected virtual void OnSourceChanged() {
			UpdateSourceProperties();
			UpdateOwnProperties();
		}
		void OnSourcePropertyChanged(object sender, BaseOptionChangedEventArgs e) {
			if (!this.updateLocker.IsLocked)
				UpdateOwnProperties();
		}
		/// <summary>
		/// Resets only Source. The wrapper's properties follow only if Source reports the change
		/// through its Changed event.
		/// </summary>
		public virtual void Reset() {
			if (source != null)
				((BaseOptions)source).Reset();
		}
		protected abstract void UpdateSourceProperties();
		protected abstract void UpdateOwnProperties();
	}
}
