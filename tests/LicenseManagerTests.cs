/*
 * Once InstantProtection has run on a fresh Ekc.KeyCheck with a zero handle, a new LicenseManager
 * must report an Error license and copy the key's ErrStr. It must also give its fixed display
 * texts, with a default expiration date.
 */
using System;
using Sonido;
using Xunit;

namespace Tests
{
	public class LicenseManagerTests
	{
		[Fact]
		public void RefusedKeyGivesErrorWithTheLibraryTextAndItsDisplayTexts()
		{
			Ekc.KeyCheck key = new Ekc.KeyCheck();
			key.InstantProtection(IntPtr.Zero, Ekc.KeyCheck.TInstantType.insDetection);

			LicenseManager manager = new LicenseManager();

			Assert.Equal(LicenseManager.LicenseType.Error, manager.ActiveLicenseType);
			Assert.Equal(key.ErrStr, manager.LicenseError);
			Assert.Equal("Non registrata", manager.GetDisplayTextLicenseType());
			Assert.Equal("Utente n°: ", manager.GetDisplayTextLicenseUserId());
			Assert.Equal(string.Format("Valida fino al: {0:d}", default(DateTime)), manager.GetDisplayTextExpiration());
		}
	}
}
