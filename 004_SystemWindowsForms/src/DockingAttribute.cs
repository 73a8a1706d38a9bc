/*
 * Declares a class-only attribute whose constructor and DockingBehavior getter call
 * Unity.ThrowStub.ThrowNotSupportedException, the getter before returning the enum default.
 */
namespace System.Windows.Forms {

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DockingAttribute : Attribute {
		public static readonly DockingAttribute Default;

		public DockingAttribute (DockingBehavior dockingBehavior)
		{
			Unity.ThrowStub.ThrowNotSupportedException ();
		}

		public DockingBehavior DockingBehavior {
			get {
				Unity.ThrowStub.ThrowNotSupportedException ();
				return default (DockingBehavior);
			}
		}
	}
}
