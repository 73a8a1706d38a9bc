using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    /// <summary>
    /// Base for legacy Mono runtime profiles. It turns off new-Mono, F# and Windows Runtime
    /// support, drops the facades folder, and makes the NetStandard compatibility lists throw
    /// NotSupportedException when read. It adds the NET20 define and two Mono C# compiler
    /// arguments.
    /// </summary>
    public abstract class LegacyMonoProfile : RuntimeProfile
    {
        protected LegacyMonoProfile()
        {
        }

        public override bool IsProfileForNewMono
        {
            get { return false; }
        }

        public override bool SupportsFSharp
        {
            get { return false; }
        }

        public override bool SupportsWindowsRuntime
        {
            get { return false; }
        }

        /// <summary>
        /// Overrides RuntimeProfile's true, so SearchDirectories yields only ProfilePath and never
        /// reads FacadesPath, which throws here.
        /// </summary>
        public override bool HasFacadesPath
        {
            get { return false; }
        }

        public override NPath FacadesPath
        {
            get { throw new NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2
        {
            // Throws as soon as the getter runs, unlike yield-based getters, which do nothing
            // until enumerated.
            get { throw new NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
        {
            get { throw new NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1
        {
            get { throw new NotSupportedException(); }
        }

        public override IEnumerable<string> AdditionalMonoCSharpCompilerArguments
        {
            get
            {
                yield return "-sdk:2";
                yield return "-langversion:4";
            }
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
