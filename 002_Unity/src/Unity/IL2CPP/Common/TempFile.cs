/*
 * Chooses a random path under the IL2CPP temporary root and deletes it on disposal, but never
 * creates it.
 */
using NiceIO;
using System;
using System.IO;

namespace Unity.IL2CPP.Common
{
	public sealed class TempFile : IDisposable
	{
		public readonly NPath Path;

		TempFile(NPath path)
		{
			Path = path;
		}

		public static TempFile CreateRandom()
		{
			NPath path = TempDir.Il2CppTemporaryDirectoryRoot.Combine(System.IO.Path.GetRandomFileName());
			// Draws new names until one is unused when checked.
			while (path.Exists())
			{
				path = TempDir.Il2CppTemporaryDirectoryRoot.Combine(System.IO.Path.GetRandomFileName());
			}
			return new TempFile(path);
		}

		public void Dispose()
		{
			if (Path.Exists())
				Path.Delete();
		}
	}
}
