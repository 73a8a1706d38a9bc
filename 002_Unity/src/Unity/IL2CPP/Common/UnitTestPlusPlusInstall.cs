/*
 * Resolves the UnitTest++ location once, when the shared instance is created. The dependencies
 * copy is used only when no engine source checkout is found; otherwise the checkout's
 * External/UnitTest++/src is used, and with neither available, construction throws.
 */
using System;
using System.IO;
using NiceIO;

namespace Unity.IL2CPP.Common
{
	public class UnitTestPlusPlusInstall
	{
		public static UnitTestPlusPlusInstall Current = new UnitTestPlusPlusInstall();

		readonly NPath _installRoot;

		UnitTestPlusPlusInstall()
		{
			_installRoot = FindInstallRoot();
		}

		public NPath Path { get { return _installRoot; } }

		static NPath FindInstallRoot()
		{
			if (Il2CppDependencies.Available && !UnitySourceCode.Available)
				return Il2CppDependencies.Root.Combine("UnitTest++");

			if (!UnitySourceCode.Available)
				throw new InvalidOperationException("Unable to find UnitTest++ install.");

			return UnitySourceCode.Paths.UnityRoot.Combine("External/UnitTest++/src");
		}
	}
}
