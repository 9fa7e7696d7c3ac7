// Stand-in for the printing library's registry of XAML brick exporters: only the member the library calls.
using System;

namespace DevExpress.XtraPrinting.XamlExport {
	public static class BrickXamlExporterFactory {
		public static void RegisterExporter(Type brickType, Type exporterType) {
		}
	}
}
