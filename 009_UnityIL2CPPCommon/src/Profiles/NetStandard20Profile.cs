/*
 * Describes the .NET Standard 2.0 compile-time profile. Its fixed version 2.0.0 is passed to
 * NetStandardInstall to find the shim directories. The NetStandard 1 and .NET Framework shim lists
 * are every DLL in those folders, while the three NetStandard 2 shim lists are empty.
 */
using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public class NetStandard20Profile : NetStandardProfile
    {
        public NetStandard20Profile()
        {
        }

        public override Version Version
        {
            // A new Version is built on each read. Because it is 2.0.0, the base class's Name
            // becomes netstandard2.0.
            get { return new Version(2, 0, 0); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1
        {
            // Files is called each time the property is read, so the list follows the folder's
            // current contents.
            get { return NetStandardInstall.NetStandard1CompatShimsDirectoryFor(Version).Files("*.dll"); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetFx
        {
            get { return NetStandardInstall.FrameworkCompatShimsDirectoryFor(Version).Files("*.dll"); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2
        {
            get
            {
                //  Note: there are no additional compat shims for NetStandard2
                yield break;
            }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
        {
            get
            {
                //  Note: there are no additional compat shims for NetStandard2
                yield break;
            }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
        {
            get
            {
                //  Note: there are no additional compat shims for NetStandard2
                yield break;
            }
        }
    }
}
