/*
 * Describes a minimal runtime profile whose only reference is mscorlib.dll in the Tiny folder of
 * the IL2CPP build directory. DefaultReferences, MinimumReferences and AllReferences all resolve
 * to that one assembly, so any reference set a caller asks for yields the same single path. The
 * profile adds the UNITY_TINY managed define and passes no extra Mono C# compiler arguments. It
 * declares itself AOT-friendly and reports no facades, F#, Windows Runtime or mcs support.
 */
using System.Collections.Generic;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public class TinyProfile : RuntimeProfile
    {
        public override IEnumerable<string> AdditionalManagedDefines
        {
            get
            {
                yield return "UNITY_TINY";
            }
        }

        public override string Name
        {
            get { return "Tiny"; }
        }

        public override NPath ProfilePath
        {
            get { return CommonPaths.Il2CppBuild.Combine("Tiny"); }
        }

        public override bool HasFacadesPath => false;

        public override IEnumerable<NPath> DefaultReferences
        {
            get { yield return ProfilePath.Combine("mscorlib.dll"); }
        }

        /// <summary>
        /// Each enumeration re-runs the DefaultReferences iterator, which builds the path from
        /// ProfilePath again.
        /// </summary>
        public override IEnumerable<NPath> MinimumReferences => DefaultReferences;

        public override IEnumerable<string> AdditionalMonoCSharpCompilerArguments
        {
            get { return Enumerable.Empty<string>(); }
        }

        public override bool SupportsFSharp => false;

        public override bool SupportsWindowsRuntime => false;

        public override IEnumerable<NPath> AllReferences
        {
            get { return DefaultReferences; }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2
        {
            // This getter and the three that follow throw NotSupportedException, so callers must
            // not ask this profile for .NET Standard compatibility references.
            get { throw new System.NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
        {
            get { throw new System.NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1
        {
            get { throw new System.NotSupportedException(); }
        }

        public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
        {
            get { throw new System.NotSupportedException(); }
        }

        public override bool IsAotFriendly => true;

        public override bool HasProfilePath => true;

        public override bool SupportsMcs => false;
    }
}
