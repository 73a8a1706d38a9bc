/*
 * The one call every member of these controls makes: it throws NotSupportedException, since the
 * controls are not supported here.
 */
using System;

namespace Unity {
	internal static class ThrowStub {
		public static void ThrowNotSupportedException ()
		{
			throw new NotSupportedException ();
		}
	}
}
