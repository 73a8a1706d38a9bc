/*
 * Tells which operating system the process runs on.
 */
using System.Runtime.InteropServices;

namespace Unity.IL2CPP.Common
{
    public static class PlatformUtils
    {
        public static bool IsWindows()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        }

        public static bool IsOSX()
        {
            return RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        }
    }
}
