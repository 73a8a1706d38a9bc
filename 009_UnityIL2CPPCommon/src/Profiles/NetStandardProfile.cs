/*
 * Shared base for .NET Standard profiles. A subclass supplies only Version, and the name,
 * availability check and reference list all derive from it through NetStandardInstall's reference
 * assembly directory. These profiles report neither a profile folder nor a facades folder, so
 * SearchDirectories from ProfileBase yields nothing and ProfilePath throws.
 */
using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class NetStandardProfile : CompileTimeProfile
    {
        protected NetStandardProfile()
        {
        }

        public override bool HasProfilePath
        {
            get { return false; }
        }

        public override bool HasFacadesPath
        {
            get { return false; }
        }

        public override NPath ProfilePath
        {
            get { throw new NotSupportedException(); }
        }

#if PROTECTED_PROFILE_VERSION
        protected abstract Version Version { get; }
#else
        public abstract Version Version { get; }
#endif

        public override string Name
        {
            get { return string.Format("netstandard{0}", VersionMajorMinorOnly); }
        }

        public override bool Available
        {
            // Overrides ProfileBase.Available, which reads ProfilePath and would throw here.
            // Availability is instead whether this version's reference assembly folder exists.
            get { return NetStandardInstall.ReferenceAssembliesDirectoryFor(Version).Exists(); }
        }

        public override IEnumerable<NPath> DefaultReferences
        {
            get { return NetStandardInstall.ReferenceAssembliesDirectoryFor(Version).Files("*.dll"); }
        }

        public override IEnumerable<NPath> AllReferences
        {
            get { return DefaultReferences; }
        }

        public string VersionMajorMinorOnly
        {
            // Drops build and revision, so Version 2.0.0 gives 2.0.
            get { return string.Format("{0}.{1}", Version.Major, Version.Minor); }
        }

        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield break;
            }
        }
    }
}
