/*
 * Wraps a directory that is cleaned on disposal unless cleaning was turned off, and hands out
 * random names inside it; cleanup goes through TempDir.ForgivingCleanDirectory, which may also
 * remove the root.
 */
using NiceIO;
using System;
using System.IO;

namespace Unity.IL2CPP.Common
{
	public sealed class TempDirContext : IDisposable
	{
		public readonly NPath Directory;
		readonly bool _noClean;
		readonly bool _deleteRootDirectory;
		internal TempDirContext(NPath directory, bool noClean, bool deleteRootDirectory)
		{
			Directory = directory;
			_noClean = noClean;
			_deleteRootDirectory = deleteRootDirectory;
		}
		public void Dispose()
		{
			if (!_noClean && Directory.Exists())
			{
				TempDir.ForgivingCleanDirectory(Directory, _deleteRootDirectory);
			}
		}
		public NPath CreateRandomFile()
		{
			return RandomPath().CreateFile();
		}
		public NPath RandomPath()
		{
			// Only builds a name, so nothing is created on disk here.
			return Directory.Combine(Path.GetRandomFileName());
		}
	}
}
