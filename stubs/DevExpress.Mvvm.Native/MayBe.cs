// Stand-in for the engine's null-propagating helpers: only the members the library calls.
using System;
namespace DevExpress.Mvvm.Native {
	public static class MayBe {
		public static TR With<TI, TR>(this TI input, Func<TI, TR> evaluator) where TI : class where TR : class {
			return input == null ? null : evaluator(input);
		}
	}
}
