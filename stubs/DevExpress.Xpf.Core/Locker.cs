// Stand-in for the lock counter of the WPF core: locked while an action runs through it.
using System;

namespace DevExpress.Xpf.Core {
	public class Locker {
		int lockCount;

		public bool IsLocked { get { return lockCount > 0; } }

		public void DoLockedAction(Action action) {
			lockCount++;
			try {
				action();
			}
			finally {
				lockCount--;
			}
		}
	}
}
