/*
 * Targets the 2.6 Mono installation and its "unity" folder, is marked AOT-friendly and links at
 * the NET_2_0_Subset level. It defines only UNITY, not NET20 like the other legacy profile.
 */
using System.Collections.Generic;
using NiceIO;
using Unity.IL2CPP.Common;

namespace Unity.IL2CPP.Common.Profiles
{
    public class LegacyUnityProfile : LegacyMonoProfile
    {
        public override string Name
        {
            get { return "LegacyUnity"; }
        }

        public override MonoInstallationBase MonoInstall
        {
            // Fully qualified because the bare name MonoInstall would resolve to this property;
            // ProfilePath then builds from this installation.
            get { return Unity.IL2CPP.Common.MonoInstall.TwoSix; }
        }

        public override NPath ProfilePath
        {
            get { return MonoInstall.RootProfileDirectory.Combine("unity"); }
        }

        public override bool IsAotFriendly
        {
            get { return true; }
        }

        public override string LinkerApiLevel
        {
            get { return "NET_2_0_Subset"; }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "UNITY";
            }
        }
    }
}
