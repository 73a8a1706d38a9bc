/*
 * Finds the IL2CPP root once: the nearest folder, from this assembly's own folder upward, that
 * holds a LinkerDescriptors folder. Without one the root is null. The build folder and named
 * entries are taken relative to it.
 */
using NiceIO;

namespace Unity.IL2CPP.Common
{
	public static class CommonPaths
	{
		public static readonly NPath Il2CppRoot = typeof(CommonPaths).Assembly.Location.ToNPath().Parent.ParentContaining("LinkerDescriptors");

		public static NPath Il2CppBuild { get { return Il2CppRoot.Combine("build"); } }

		public static string Il2CppPath(string path)
		{
			return Il2CppRoot.Combine(path).ToString();
		}
	}
}
