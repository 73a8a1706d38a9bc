/*
 * Keeps IL2CPP's temporary files in one folder under the system temp folder, makes temporary
 * directories there, and cleans a directory without failing on entries that cannot be removed.
 */
using NiceIO;
using System.IO;

namespace Unity.IL2CPP.Common
{
	public static class TempDir
	{
		public static NPath Il2CppTemporaryDirectoryRoot { get { return Path.GetTempPath().ToNPath().Combine("il2cpp"); } }

		/// <summary>
		/// Makes a new, empty directory with a random name, which disposal removes with all it
		/// holds unless noClean is set.
		/// </summary>
		public static TempDirContext Create(bool noClean = false)
		{
			NPath directory = Il2CppTemporaryDirectoryRoot.Combine(Path.GetRandomFileName());
			Directory.CreateDirectory(directory.ToString());
			return new TempDirContext(directory, noClean, true);
		}

		/// <summary>
		/// Removes what the directory holds, and the directory too when deleteRootDirectory is set;
		/// an entry that is locked or denied stays where it is.
		/// </summary>
		public static void ForgivingCleanDirectory(NPath directory, bool deleteRootDirectory)
		{
			if (deleteRootDirectory)
			{
				directory.Delete(DeleteMode.Soft);
				return;
			}

			foreach (string entry in Directory.GetFileSystemEntries(directory.ToString()))
				entry.ToNPath().Delete(DeleteMode.Soft);
		}
	}
}
