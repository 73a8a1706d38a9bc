/*
 * Finds the engine source checkout root once, in a static constructor, and reports whether it was
 * found.
 */
using NiceIO;
using System;

namespace Unity.IL2CPP.Common
{
	public static class UnitySourceCode
	{
		public static class Paths
		{
			public static NPath UnityRoot { get { return _unityRoot; } }

			private static readonly NPath _unityRoot;

			static Paths()
			{
				// Find the root of the unity checkout by an environment variable, or by searching up the directory tree for a build.pl
				var environmentUnityRoot = Environment.GetEnvironmentVariable("IL2CPP_UNITY_ROOT");

				// An empty variable counts as unset.
				if (!string.IsNullOrEmpty(environmentUnityRoot))
				{
					_unityRoot = environmentUnityRoot.ToNPath();
				}
				else
				{
					// The search starts from the parent of the IL2CPP root; with no IL2CPP root,
					// the checkout counts as unavailable.
					_unityRoot = CommonPaths.Il2CppRoot != null ? CommonPaths.Il2CppRoot.Parent.ParentContaining("build.pl") : null;
				}
			}
		}
		public static bool Available { get { return Paths.UnityRoot != null; } }
	}
}
