/*
 * Targets the 2.6 Mono installation rather than the inherited default, reading libraries from its
 * "2.0" profile folder. It is marked not AOT-friendly, links at the NET_2_0 API level and adds the
 * NET20 managed define.
 */
using System.Collections.Generic;
using NiceIO;
using Unity.IL2CPP.Common;

namespace Unity.IL2CPP.Common.Profiles
{
    public class Net20Profile : LegacyMonoProfile
    {
        public override string Name
        {
            get { return "Net20"; }
        }

        public override MonoInstallationBase MonoInstall
        {
            // Fully qualified because inside this class the bare name MonoInstall refers to this
            // property, not the class.
            get { return Unity.IL2CPP.Common.MonoInstall.TwoSix; }
        }

        public override NPath ProfilePath
        {
            // MonoInstall here resolves to the override above, so the path sits under the 2.6
            // installation.
            get { return MonoInstall.RootProfileDirectory.Combine("2.0"); }
        }

        public override bool IsAotFriendly
        {
            get { return false; }
        }

        public override string LinkerApiLevel
        {
            get { return "NET_2_0"; }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET20";
            }
        }
    }
}
