// Stand-in for the engine's language form controller: keeps the values it is given and records what ApplyChanges applied.
using System.Globalization;

namespace DevExpress.XtraRichEdit.Forms {
	public class LanguageFormController {
		public CultureInfo Language { get; set; }
		public bool? NoProof { get; set; }
		public CultureInfo AppliedLanguage { get; private set; }
		public bool? AppliedNoProof { get; private set; }
		public int ApplyCount { get; private set; }
		public void ApplyChanges() {
			AppliedLanguage = Language;
			AppliedNoProof = NoProof;
			ApplyCount++;
		}
	}
}
