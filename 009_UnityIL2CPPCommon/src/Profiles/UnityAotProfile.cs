/*
 * Describes the AOT-friendly profile, reading libraries from the "unityaot" folder of the
 * inherited installation and linking at NET_4_5 with the *45.xml descriptors. It adds UNITY_AOT to
 * both the managed and the C++ defines, on top of NET45 and NET_4_0. It also reports no extra
 * System.Core dependencies.
 */
using System.Collections.Generic;
using Unity.IL2CPP.Common;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityAotProfile : RuntimeProfile
    {
        public override string Name
        {
            get { return "UnityAot"; }
        }

        public override NiceIO.NPath ProfilePath
        {
            get { return MonoInstall.RootProfileDirectory.Combine("unityaot"); }
        }

        public override bool IsAotFriendly
        {
            get { return true; }
        }

        public override string LinkerApiLevel
        {
            get { return "NET_4_5"; }
        }

        public override IEnumerable<NPath> AdditionalLinkerDescriptorFiles
        {
            get
            {
                return CommonPaths.Il2CppPath("LinkerDescriptors").ToNPath().Files("*45.xml");
            }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET45";
                // Emitted after NET45, so consumers see both defines, not a replacement.
                yield return "UNITY_AOT";
            }
        }

        public override IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield return "NET_4_0";
                // Matches the managed UNITY_AOT define so native and managed code can branch on
                // the same profile.
                yield return "UNITY_AOT";
            }
        }

        public override IEnumerable<NPath> AdditionalSystemCoreDllDependencies
        {
            get
            {
                // Yields an empty sequence rather than null, so callers can enumerate it and
                // simply add nothing.
                yield break;
            }
        }
    }
}
