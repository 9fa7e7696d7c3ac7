// Stand-in for the vendor's toolbox visibility mark.
using System;

namespace System.ComponentModel {
	[AttributeUsage(AttributeTargets.Class)]
	public class DXToolboxItemAttribute : Attribute {
		public DXToolboxItemAttribute(bool defaultType) {
		}
	}
}
