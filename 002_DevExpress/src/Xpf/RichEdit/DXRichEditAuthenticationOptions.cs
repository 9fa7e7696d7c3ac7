/*
 * Exposes an AuthenticationOptions object to WPF as string dependency properties that stay in step
 * with it in both directions. A write goes through the property's coerce callback into the
 * attached Source, and the effective value becomes whatever Source holds after the assignment.
 * Changes made on Source come back through UpdateOwnProperties, which the base class calls. While
 * no Source is attached, values are only stored on the wrapper, and UpdateSourceProperties copies
 * them over once one is set.
 */
using System.ComponentModel;
using System.Windows;
using DevExpress.XtraRichEdit;
using DevExpress.Xpf.Core;

namespace DevExpress.Xpf.RichEdit {
	public class DXRichEditAuthenticationOptions : DXRichEditOptionsBase<AuthenticationOptions> {
		/// <summary>
		/// Defaults to an empty string. The changed callback is empty, so all syncing with Source
		/// happens in the coerce callback.
		/// </summary>
		public static readonly DependencyProperty UserNameProperty =
			DependencyProperty.Register("UserName", typeof(string), typeof(DXRichEditAuthenticationOptions),
				new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditAuthenticationOptions)d).OnUserNameChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditAuthenticationOptions)d).OnUserNameCoerceValue((string)v)));
		public static readonly DependencyProperty GroupProperty =
			DependencyProperty.Register("Group", typeof(string), typeof(DXRichEditAuthenticationOptions),
				new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditAuthenticationOptions)d).OnGroupChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditAuthenticationOptions)d).OnGroupCoerceValue((string)v)));
		public static readonly DependencyProperty EMailProperty =
			DependencyProperty.Register("EMail", typeof(string), typeof(DXRichEditAuthenticationOptions),
				new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditAuthenticationOptions)d).OnEMailChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditAuthenticationOptions)d).OnEMailCoerceValue((string)v)));
		public static readonly DependencyProperty PasswordProperty =
			DependencyProperty.Register("Password", typeof(string), typeof(DXRichEditAuthenticationOptions),
				new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DXRichEditAuthenticationOptions)d).OnPasswordChanged((string)e.OldValue, (string)e.NewValue),
				(d, v) => ((DXRichEditAuthenticationOptions)d).OnPasswordCoerceValue((string)v)));
#pragma warning disable 1591
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAuthenticationOptionsUserName")]
		public string UserName {
			get { return (string)GetValue(UserNameProperty); }
			set { SetValue(UserNameProperty, value); }
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAuthenticationOptionsGroup")]
		public string Group {
			get { return (string)GetValue(GroupProperty); }
			set { SetValue(GroupProperty, value); }
		}
		[DevExpressXpfRichEditLocalizedDescription("DXRichEditAuthenticationOptionsEMail")]
		public string EMail {
			get { return (string)GetValue(EMailProperty); }
			set { SetValue(EMailProperty, value); }
		}
		/// <summary>
		/// Browsable(false) keeps Password out of design-time property grids; it still syncs with
		/// Source like the other properties.
		/// </summary>
		[Browsable(false), DevExpressXpfRichEditLocalizedDescription("DXRichEditAuthenticationOptionsPassword")]
		public string Password {
			get { return (string)GetValue(PasswordProperty); }
			set { SetValue(PasswordProperty, value); }
		}
#pragma warning restore
		#region Property Handers
		void OnUserNameChanged(string oldValue, string newValue) { }
		/// <summary>
		/// Runs on every set and whenever WPF re-coerces the property. With a Source attached, it
		/// assigns the value under the base-class lock so that Source's Changed event does not loop
		/// back, then returns what Source now holds. Without a Source, it returns the value
		/// unchanged.
		/// </summary>
		object OnUserNameCoerceValue(string value) {
			if (this.UpdateSourceProperty(() => Source.UserName = value))
				return Source.UserName;
			return value;
		}
		void OnGroupChanged(string oldValue, string newValue) { }
		object OnGroupCoerceValue(string value) {
			if (this.UpdateSourceProperty(() => Source.Group = value))
				return Source.Group;
			return value;
		}
		void OnEMailChanged(string oldValue, string newValue) { }
		object OnEMailCoerceValue(string value) {
			if (this.UpdateSourceProperty(() => Source.EMail = value))
				return Source.EMail;
			return value;
		}
		void OnPasswordChanged(string oldValue, string newValue) { }
		object OnPasswordCoerceValue(string value) {
			if (this.UpdateSourceProperty(() => Source.Password = value))
				return Source.Password;
			return value;
		}
		#endregion
		/// <summary>
		/// Called by the base class when a Source is attached, before UpdateOwnProperties, so
		/// values set on the wrapper beforehand overwrite the ones in Source.
		/// </summary>
		protected override void UpdateSourceProperties() {
			Source.BeginUpdate();
			Source.UserName = UserName;
			Source.Group = Group;
			Source.EMail = EMail;
			Source.Password = Password;
			Source.EndUpdate();
		}
		/// <summary>
		/// Pulls the values held by Source back into the wrapper. SetPropertyValue skips properties
		/// that already match, and SetCurrentValue leaves any bindings on them in place.
		/// </summary>
		protected override void UpdateOwnProperties() {
			SetPropertyValue(UserNameProperty, Source.UserName);
			SetPropertyValue(GroupProperty, Source.Group);
			SetPropertyValue(EMailProperty, Source.EMail);
			SetPropertyValue(PasswordProperty, Source.Password);
		}
		/// <summary>
		/// Freezable needs this factory to create the instance it clones into. The clone receives
		/// the dependency property values but no Source until SetSource is called on it.
		/// </summary>
		protected override Freezable CreateInstanceCore() {
			return new DXRichEditAuthenticationOptions();
		}
	}
}
