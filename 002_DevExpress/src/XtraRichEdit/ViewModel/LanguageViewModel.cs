/*
 * Backs a language dialog: it edits copies of the controller's language and no-proof flag, lists
 * named cultures sorted by display name, and writes both values back before the controller applies
 * them. Create builds instances through ViewModelSource, which is why the constructor is
 * protected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.Services;
namespace DevExpress.XtraRichEdit.ViewModel {
	[POCOViewModel]
	public class LanguageViewModel {
		LanguageFormController controller;
		public static LanguageViewModel Create(LanguageFormController controller) {
			return ViewModelSource.Create(() => new LanguageViewModel(controller));
		}
		protected LanguageViewModel(LanguageFormController controller) {
			FillListCultureInfo();
			this.controller = controller;
			CurrentCulture = controller.Language;
			NoProof = controller.NoProof;
		}
		public virtual CultureInfo CurrentCulture { get; set; }
		public virtual bool? NoProof { get; set; }
		public List<CultureInfo> Items { get; set; }
		void FillListCultureInfo() {
			// Cultures with an empty name, such as the invariant culture, are left out.
			Items = CultureInfo
				.GetCultures(CultureTypes.AllCultures)
				.Where(x => !String.IsNullOrEmpty(x.Name))
				.OrderBy(x => x.DisplayName)
				.ToList();
		}
		public void ApplyChanges() {
			controller.Language = CurrentCulture;
			controller.NoProof = NoProof;
			// This runs last, so the controller applies the values just copied onto it.
			controller.ApplyChanges();
		}
	}
}
