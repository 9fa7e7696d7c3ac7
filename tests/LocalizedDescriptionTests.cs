/*
 * Checks that the localized description attribute looks its key up in the resources: a known key
 * gives the stored text, and an unknown key gives null, not the key or an empty string.
 */
using DevExpress.Xpf.RichEdit;
using Xunit;

namespace Tests
{
	public class LocalizedDescriptionTests
	{
		[Fact]
		public void KeyTheResourceHoldsGivesItsDescription()
		{
			var attribute = new DevExpressXpfRichEditLocalizedDescriptionAttribute("DXRichEditRtfDocumentExporterOptionsExportTheme");

			Assert.Equal("The export theme setting of the RTF document exporter options.", attribute.Description);
		}

		[Fact]
		public void KeyTheResourceLacksGivesNoDescription()
		{
			var attribute = new DevExpressXpfRichEditLocalizedDescriptionAttribute("DXRichEditRtfDocumentExporterOptionsNoSuchProperty");

			Assert.Null(attribute.Description);
		}
	}
}
