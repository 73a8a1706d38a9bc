/*
 * Stand-in for the script updater framework's interop helpers, which are not published: removes
 * a file through the operating system's own call.
 */
using System.Runtime.InteropServices;

namespace APIUpdater.Framework.Interop
{
	public static class Win32Interop
	{
		[DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "DeleteFileW")]
		static extern bool DeleteFile(string path);

		public static void Unlink(string path)
		{
			DeleteFile(path);
		}
	}

	public static class PosixInterop
	{
		[DllImport("libc", EntryPoint = "unlink")]
		static extern int unlink(string path);

		public static void Unlink(string path)
		{
			unlink(path);
		}
	}
}
