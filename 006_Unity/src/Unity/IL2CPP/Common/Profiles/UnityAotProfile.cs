/*
 * Describes the ahead-of-time profile, rooted at the unityaot folder under the Mono install's root
 * profile directory. It reports itself as AOT-friendly. It adds the NET45 and UNITY_AOT managed
 * defines and the NET_4_0 and UNITY_AOT C++ defines.
 */
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public class UnityAotProfile : RuntimeProfile
    {
        public override string Name
        {
            get { return "UnityAot"; }
        }

        public override NPath ProfilePath
        {
            get { return MonoInstall.RootProfileDirectory.Combine("unityaot"); }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET45";
                yield return "UNITY_AOT";
            }
        }

        public override bool IsAotFriendly { get { return true; } }

        public override IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield return "NET_4_0";
                yield return "UNITY_AOT";
            }
        }

        public override IEnumerable<NPath> AdditionalSystemCoreDllDependencies
        {
            // Yields an empty sequence, so this profile adds no extra System.Core dependencies.
            get { yield break; }
        }
    }
}
