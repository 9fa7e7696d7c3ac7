// Stand-in for the engine's base of all options: keeps the property values, raises Changed, batches changes, resets to the declared defaults.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DevExpress.Utils.Controls {
	/// <summary>
	/// Properties of the options below keep their values here by name; a value never set is the
	/// default the property passes to GetValue (the one its wrapper declares), which is the value
	/// the object was created with and the one Reset returns to. A new value (any value set over
	/// one never set) raises Changed at once, or once at the EndUpdate that closes the outermost
	/// BeginUpdate.
	/// </summary>
	public abstract class BaseOptions {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		int updateCount;
		bool changedWhileUpdating;

		public event EventHandler<BaseOptionChangedEventArgs> Changed;

		protected T GetValue<T>(T defaultValue = default(T), [CallerMemberName] string name = null) {
			object value;
			return values.TryGetValue(name, out value) ? (T)value : defaultValue;
		}

		protected void SetValue<T>(T value, [CallerMemberName] string name = null) {
			object stored;
			if (values.TryGetValue(name, out stored) && Equals(stored, value))
				return;
			values[name] = value;
			OnChanged();
		}

		public void BeginUpdate() {
			updateCount++;
		}

		public void EndUpdate() {
			if (--updateCount == 0 && changedWhileUpdating) {
				changedWhileUpdating = false;
				OnChanged();
			}
		}

		public virtual void Reset() {
			values.Clear();
			OnChanged();
		}

		void OnChanged() {
			if (updateCount > 0)
				changedWhileUpdating = true;
			else
				Changed?.Invoke(this, new BaseOptionChangedEventArgs());
		}
	}
}
