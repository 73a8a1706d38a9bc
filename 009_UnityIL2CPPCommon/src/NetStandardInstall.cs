/*
 * Locates the NetStandard builds folder and derives the reference-assembly and compatibility-shim
 * folders for a given version from it. The root sits under the Unity source tree's External folder
 * when that source is available, and under the IL2CPP dependencies root otherwise. Every path is
 * recomputed on each access.
 */
using System;
using NiceIO;

namespace Unity.IL2CPP.Common
{
    public static class NetStandardInstall
    {
        const string TopLevelDirectoryName = "NetStandard";

        public static NPath Root
        {
            get
            {
                if (UnitySourceCode.Available)
                {
                    return UnitySourceCode.Paths.UnityRoot.Combine("External", TopLevelDirectoryName, "builds");
                }
                else
                {
                    return Il2CppDependencies.Root.Combine(TopLevelDirectoryName, "builds");
                }
            }
        }

        public static bool Available => Root.Exists(string.Empty);

        public static NPath ReferenceAssembliesRoot => Root.Combine("ref");
        public static NPath CompatShimsRoot => Root.Combine("compat");

        public static NPath ReferenceAssembliesDirectoryFor(Version version)
        {
            // Version.ToString prints only the components that were set, so new Version(2, 0)
            // gives ref/2.0.
            return ReferenceAssembliesRoot.Combine(version.ToString());
        }

        public static NPath FrameworkCompatShimsDirectoryFor(Version version)
        {
            // netstandard 1.x has no netfx shims, so versions 1.x throw; version 2.0 gives
            // compat/2.0/shims/netfx.
            if (version.Major == 1)
                throw new NotSupportedException("We do not currently have netfx shims for netstandard1.x");

            return CompatShimsRoot.Combine(version.ToString(), "shims", "netfx");
        }

        public static NPath NetStandard1CompatShimsDirectoryFor(Version version)
        {
            // Unlike the netfx variant, this method applies no version check.
            return CompatShimsRoot.Combine(version.ToString(), "shims", "netstandard");
        }
    }
}
