/*
 * Declares a class-only attribute whose DockingBehavior getter calls
 * Unity.ThrowStub.ThrowNotSupportedException before returning the enum default.
 */
namespace System.Windows.Forms {

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DockingAttribute : Attribute {
		public static readonly DockingAttribute Default;

		public DockingBehavior DockingBehavior {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (DockingBehavior);
			}
		}
	}
}
