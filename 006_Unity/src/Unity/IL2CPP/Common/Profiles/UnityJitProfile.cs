/*
 * Describes the JIT counterpart of the unityaot profile, rooted at the unityjit folder under the
 * Mono install's root profile directory. It reports itself as not AOT-friendly. Its managed and
 * C++ defines use UNITY_JIT in place of UNITY_AOT, while NET45 and NET_4_0 stay the same.
 */
using System.Collections.Generic;
using NiceIO;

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

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET45";
                yield return "UNITY_JIT";
            }
        }

        public override bool IsAotFriendly { get { return false; } }

        public override IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield return "NET_4_0";
                yield return "UNITY_JIT";
            }
        }
    }
}
