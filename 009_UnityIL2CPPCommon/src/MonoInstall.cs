/*
 * Names two Mono installations by the folder name passed to MonoInstallationBase and keeps one
 * shared static instance of each. Profile paths and installs are read directly from a ProfileBase.
 * On macOS it builds the arguments for the arch tool that pick the 32- or 64-bit slice of a Mono
 * executable, and it gives the per-OS separator for Mono path lists.
 */
using NiceIO;
using System;
using System.Collections.Generic;
using Unity.IL2CPP.Common.Profiles;

namespace Unity.IL2CPP.Common
{
    public class MonoInstallationOld : MonoInstallationBase
    {
        public MonoInstallationOld()
            : base("Mono")
        {
        }
    }

    public class MonoInstallationNew : MonoInstallationBase
    {
        public MonoInstallationNew()
            : base("MonoBleedingEdge")
        {
        }

        public NPath IncludeDirectory => Root.Combine("include");
        public NPath SourceDirectory => Root.Combine("source");
    }

    public static class MonoInstall
    {
        public static NPath ProfilePathFor(ProfileBase profile)
        {
            return profile.ProfilePath;
        }

        public static MonoInstallationBase InstallFor(ProfileBase profile)
        {
            return profile.MonoInstall;
        }

        public static IEnumerable<string> ArgumentsForArchCommand(string monoExecutable, bool use64BitMono)
        {
            // The check runs before any list is built, so a call on Windows or Linux throws
            // InvalidOperationException.
            if (!PlatformUtils.IsOSX())
                throw new InvalidOperationException("The platform should be OSX to call this method.");

            // For example, use64BitMono true with "mono" gives ["-x86_64", "mono"]; the
            // architecture flag must come before the executable.
            return new List<string>
            {
                use64BitMono ? "-x86_64" : "-i386",
                monoExecutable
            };
        }

        public static string MonoPathSeparator
        {
            get
            {
                // ";" on Windows and ":" elsewhere, matching each OS's separator for path lists.
                return PlatformUtils.IsWindows() ? ";" : ":";
            }
        }

        public static MonoInstallationOld TwoSix = new MonoInstallationOld();
        public static MonoInstallationNew BleedingEdge = new MonoInstallationNew();
    }
}
