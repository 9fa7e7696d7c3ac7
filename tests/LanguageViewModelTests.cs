/*
 * Checks the round trip between LanguageViewModel and a LanguageFormController. The model lists
 * cultures sorted by display name and reads the controller's Language and NoProof without applying
 * anything. ApplyChanges writes the edits back to the controller before applying them once.
 */
using System;
using System.Globalization;
using DevExpress.XtraRichEdit.Forms;
using DevExpress.XtraRichEdit.ViewModel;
using Xunit;

namespace Tests
{
	public class LanguageViewModelTests
	{
		[Fact]
		public void CulturesAreListedByDisplayNameWithoutTheInvariantOne()
		{
			LanguageFormController controller = new LanguageFormController { Language = new CultureInfo("it-IT") };

			LanguageViewModel viewModel = LanguageViewModel.Create(controller);

			Assert.NotEmpty(viewModel.Items);
			Assert.Contains(viewModel.Items, c => c.Name == "it-IT");
			// An empty Name marks the invariant culture, which must not appear in the list.
			Assert.DoesNotContain(viewModel.Items, c => string.IsNullOrEmpty(c.Name));
			// Each neighbouring pair must be in current-culture order, and equal display names
			// pass because the check allows zero.
			for (int i = 1; i < viewModel.Items.Count; i++)
				Assert.True(string.Compare(viewModel.Items[i - 1].DisplayName, viewModel.Items[i].DisplayName, StringComparison.CurrentCulture) <= 0,
					viewModel.Items[i - 1].DisplayName + " comes before " + viewModel.Items[i].DisplayName);
		}

		[Fact]
		public void TheControllersLanguageAndNoProofAreReadIn()
		{
			CultureInfo german = new CultureInfo("de-DE");
			// NoProof is nullable, so null must come through unchanged rather than as false.
			LanguageFormController controller = new LanguageFormController { Language = german, NoProof = null };

			LanguageViewModel viewModel = LanguageViewModel.Create(controller);

			Assert.Same(german, viewModel.CurrentCulture);
			Assert.Null(viewModel.NoProof);
			Assert.Equal(0, controller.ApplyCount);
		}

		[Fact]
		public void ApplyChangesWritesTheEditedValuesBackBeforeApplyingThem()
		{
			CultureInfo french = new CultureInfo("fr-FR");
			LanguageFormController controller = new LanguageFormController { Language = new CultureInfo("en-US"), NoProof = false };
			LanguageViewModel viewModel = LanguageViewModel.Create(controller);

			viewModel.CurrentCulture = french;
			viewModel.NoProof = true;
			viewModel.ApplyChanges();

			Assert.Same(french, controller.Language);
			Assert.True(controller.NoProof);
			Assert.Equal(1, controller.ApplyCount);
			// AppliedLanguage and AppliedNoProof hold what the controller had when it applied, so
			// matching them proves the write-back came first.
			Assert.Same(french, controller.AppliedLanguage);
			Assert.True(controller.AppliedNoProof);
		}
	}
}
