/*
 * Describes the 4.5 profile on the inherited Mono installation, reading libraries from its "4.5"
 * folder. It is not AOT-friendly and links at NET_4_5, adding every *45.xml linker descriptor. The
 * managed define is NET45, while the C++ define is NET_4_0.
 */
using System.Collections.Generic;
using NiceIO;
using Unity.IL2CPP.Common;

namespace Unity.IL2CPP.Common.Profiles
{
    public class Net45Profile : RuntimeProfile
    {
        public override string Name
        {
            get { return "Net45"; }
        }

        public override NiceIO.NPath ProfilePath
        {
            get { return MonoInstall.RootProfileDirectory.Combine("4.5"); }
        }

        public override bool IsAotFriendly
        {
            get { return false; }
        }

        public override string LinkerApiLevel
        {
            get { return "NET_4_5"; }
        }

        public override IEnumerable<NiceIO.NPath> AdditionalLinkerDescriptorFiles
        {
            get
            {
                // Picks up every file in the LinkerDescriptors directory whose name ends in
                // "45.xml", so adding such a file changes linking for this profile.
                return CommonPaths.Il2CppPath("LinkerDescriptors").ToNPath().Files("*45.xml");
            }
        }

        public override IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield return "NET_4_0";
            }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "NET45";
            }
        }
    }
}
