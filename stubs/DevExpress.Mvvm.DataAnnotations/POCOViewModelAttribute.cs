// Stand-in for the MVVM library's mark of a POCO view model.
using System;

namespace DevExpress.Mvvm.DataAnnotations {
	[AttributeUsage(AttributeTargets.Class)]
	public class POCOViewModelAttribute : Attribute {
	}
}
