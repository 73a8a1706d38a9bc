/*
 * Mirrors the AOT profile but is not AOT-friendly, reading libraries from the "unityjit" folder
 * and defining UNITY_JIT instead of UNITY_AOT. It links at NET_4_5 with the *45.xml descriptors.
 * Unlike UnityAotProfile, it does not override AdditionalSystemCoreDllDependencies, so it keeps
 * the inherited value.
 */
using System.Collections.Generic;
using NiceIO;
using Unity.IL2CPP.Common;

namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityJitProfile : RuntimeProfile
    {
        public override string Name
        {
            get { return "UnityJit"; }
        }

        public override NPath ProfilePath
        {
            get { return MonoInstall.RootProfileDirectory.Combine("unityjit"); }
        }

        public override bool IsAotFriendly
        {
            get { return false; }
        }

        public override string LinkerApiLevel
        {
            get { return "NET_4_5"; }
        }

        public override IEnumerable<NPath> AdditionalLinkerDescriptorFiles
        {
            get
            {
                // Same descriptor set as the other 4.5-level profiles; a file matching *45.xml
                // affects all of them.
                return CommonPaths.Il2CppPath("LinkerDescriptors").ToNPath().Files("*45.xml");
            }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET45";
                yield return "UNITY_JIT";
            }
        }

        public override IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield return "NET_4_0";
                // The C++ side pairs NET_4_0 with UNITY_JIT, as the managed side pairs NET45 with
                // it.
                yield return "UNITY_JIT";
            }
        }
    }
}
