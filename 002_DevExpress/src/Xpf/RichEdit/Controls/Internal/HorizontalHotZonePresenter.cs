/*
 * Declares the horizontal hot-zone controls: a base class holding two visibility properties, three
 * subclasses for right, center and decimal tabs, and a separate disabled variant that derives
 * straight from Control. Each concrete class sets DefaultStyleKey to its own type in its
 * constructor. That lets WPF pick a separate theme style per class, while the subclasses share the
 * base class's properties.
 */
using System.Windows;
using DevExpress.Xpf.Utils;
using System.Windows.Controls;
namespace DevExpress.Xpf.RichEdit.Controls.Internal {
	public class DisabledHotZoneControl : Control {
		public DisabledHotZoneControl() {
			DefaultStyleKey = typeof(DisabledHotZoneControl);
		}
	}
	public class HorizontalHotZoneControl : Control {
		#region Properties
		/// <summary>
		/// Registered with a default of Visibility.Visible, as is DisabledVisibility. The class
		/// only stores these values, so their effect comes from whatever template or binding reads
		/// them.
		/// </summary>
		public static readonly DependencyProperty EnabledVisibilityProperty = DependencyProperty.Register("EnabledVisibility", typeof(Visibility), typeof(HorizontalHotZoneControl), new PropertyMetadata(Visibility.Visible));
		public Visibility EnabledVisibility {
			get { return (Visibility)GetValue(EnabledVisibilityProperty); }
			set { SetValue(EnabledVisibilityProperty, value); }
		}
		public static readonly DependencyProperty DisabledVisibilityProperty = DependencyProperty.Register("DisabledVisibility", typeof(Visibility), typeof(HorizontalHotZoneControl), new PropertyMetadata(Visibility.Visible));
		public Visibility DisabledVisibility {
			get { return (Visibility)GetValue(DisabledVisibilityProperty); }
			set { SetValue(DisabledVisibilityProperty, value); }
		}
		#endregion
	}
	public class RightTabHotZoneControl : HorizontalHotZoneControl {
		public RightTabHotZoneControl() {
			DefaultStyleKey = typeof(RightTabHotZoneControl);
		}
	}
	public class CenterTabHotZoneControl : HorizontalHotZoneControl {
		public CenterTabHotZoneControl() {
			DefaultStyleKey = typeof(CenterTabHotZoneControl);
		}
	}
	public class DecimalTabHotZoneControl : HorizontalHotZoneControl {
		public DecimalTabHotZoneControl() {
			DefaultStyleKey = typeof(DecimalTabHotZoneControl);
		}
	}
}
