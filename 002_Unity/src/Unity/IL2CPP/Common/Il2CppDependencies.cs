/*
 * The prebuilt dependencies folder, il2cpp-dependencies beside the IL2CPP root; it is available
 * only when that root was found and the folder exists.
 */
using NiceIO;

namespace Unity.IL2CPP.Common
{
	public static class Il2CppDependencies
	{
		public static NPath Root { get { return CommonPaths.Il2CppRoot?.Parent.Combine("il2cpp-dependencies"); } }

		public static bool Available { get { return Root != null && Root.Exists(); } }
	}
}
