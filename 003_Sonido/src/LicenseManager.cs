/*
 * Reads the protection key state once, in the constructor, and turns it into a license type, user
 * id, expiry date and error text, which the display methods then format as Italian strings. Before
 * detection runs, the key checker is pointed at the running assembly and at the license file in
 * the same folder. A failed detection sets Error. Otherwise the module bits choose trial or full,
 * and any other result stays NotRegistered.
 */
using System;
using System.IO;
using System.Reflection;

namespace Sonido
{
	public class LicenseManager
	{
		public const string NotRegisteredMessage = "Per usare la versione valutativa del prodotto è necessario registrarsi";
		public const string LicenseFilename = "Sonido.sif";

		private Ekc.KeyCheck Kc;

		public LicenseType ActiveLicenseType { get; private set; }

		public string LicenseUserId { get; private set; }

		public string LicenseError { get; private set; }

		public DateTime ExpiryDate { get; private set; }

		public LicenseManager()
		{
			Kc = new Ekc.KeyCheck();
			// Placeholder for the protection key identifier.
			Kc.KeyID = 0u;
			Kc.ProgramID = 0;
			Kc.AppPath = Assembly.GetExecutingAssembly().Location;
			Kc.SystemImageFile = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), LicenseFilename);

			ActiveLicenseType = LicenseType.NotRegistered;

			if (Kc.InstantProtection(IntPtr.Zero, Ekc.KeyCheck.TInstantType.insDetection) != 0)
			{
				ActiveLicenseType = LicenseType.Error;
				if (Kc.ErrStr != "")
				{
					LicenseError = Kc.ErrStr;
				}
			}
			else
			{
				// Bit 1 is tested first, so a key with both bits set counts as a trial. The user
				// id is copied even when neither bit is set.
				if ((Kc.Modules & 1u) != 0u)
				{
					ActiveLicenseType = LicenseType.TrialVersion;
					ExpiryDate = DateTime.Now.AddDays(Kc.DayLeftPeriod);
				}
				else if ((Kc.Modules & 2u) != 0u)
				{
					ActiveLicenseType = LicenseType.FullVersion;
					// A key with no complete expiry date, such as year 0, gets DateTime.MaxValue,
					// which GetDisplayTextExpiration shows as having no expiry.
					if (Kc.ExpYear > 0 && Kc.ExpMonth > 0 && Kc.ExpDay > 0)
					{
						ExpiryDate = new DateTime(Kc.ExpYear, Kc.ExpMonth, Kc.ExpDay);
					}
					else
					{
						ExpiryDate = DateTime.MaxValue;
					}
				}
				LicenseUserId = Kc.UserID.ToString();
			}
		}

		public string GetDisplayTextLicenseType()
		{
			string text = null;
			if (ActiveLicenseType == LicenseType.FullVersion)
			{
				text = "Completa";
			}
			else if (ActiveLicenseType == LicenseType.TrialVersion)
			{
				text = "Valutazione";
			}
			else
			{
				text = "Non registrata";
			}
			return text;
		}

		public string GetDisplayTextLicenseUserId()
		{
			return string.Format("Utente n°: {0}", LicenseUserId);
		}

		public string GetDisplayTextExpiration()
		{
			if (ExpiryDate != DateTime.MaxValue)
			{
				return string.Format("Valida fino al: {0:d}", ExpiryDate);
			}
			return "Nessuna scadenza";
		}

		public enum LicenseType
		{
			NotRegistered = 0,
			TrialVersion = 1,
			FullVersion = 2,
			Error = 99
		}
	}
}
