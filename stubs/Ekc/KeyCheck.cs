// Stand-in for the Ekc protection-key library: no key is here, so it always refuses the licence.
using System;

namespace Ekc
{
	public class KeyCheck
	{
		public enum TInstantType
		{
			insDetection
		}

		public uint KeyID { get; set; }

		public int ProgramID { get; set; }

		public string AppPath { get; set; }

		public string SystemImageFile { get; set; }

		public string ErrStr { get; private set; } = "";

		public uint Modules { get; private set; }

		public int DayLeftPeriod { get; private set; }

		public int ExpYear { get; private set; }

		public int ExpMonth { get; private set; }

		public int ExpDay { get; private set; }

		public uint UserID { get; private set; }

		public int InstantProtection(IntPtr handle, TInstantType type)
		{
			ErrStr = "Chiave di protezione non trovata";
			return 1;
		}
	}
}
