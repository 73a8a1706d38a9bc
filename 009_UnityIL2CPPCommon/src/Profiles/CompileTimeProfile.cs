/*
 * Supplies, for each compile target, the assembly paths and compiler switches that a build step
 * passes to the C# compiler. Each reference list is a lazily enumerated sequence built from
 * ProfilePath or FacadesPath of the base class. Subclasses override only the lists that differ,
 * and each concrete profile must supply AdditionalManagedDefines.
 */
using System.Collections.Generic;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
	public abstract class CompileTimeProfile : ProfileBase
	{
		public virtual bool SupportsFSharp => true;
		public virtual bool SupportsWindowsRuntime => true;
		public virtual bool SupportsMcs => true;

		/// <summary>
		/// Keeps only mscorlib and the .dll files whose name starts with System, so any other
		/// assembly in the profile folder is left out; both tests are case-sensitive.
		/// </summary>
		public virtual IEnumerable<NPath> AllReferences => ProfilePath.Files("*.dll").Where(f => f.FileNameWithoutExtension == "mscorlib" || f.FileNameWithoutExtension.StartsWith("System"));

		/// <summary>
		/// The fewest references a compile needs; by default the same as DefaultReferences.
		/// </summary>
		public virtual IEnumerable<NPath> MinimumReferences => DefaultReferences;

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard1 => FacadesPath.Files("*.dll");

		public virtual IEnumerable<string> AdditionalMonoCSharpCompilerArguments
		{
			get
			{
				// Each yield is one separate compiler argument, returned in this order.
				yield return "-sdk:4.6";
				yield return "-langversion:6";
			}
		}

		public virtual IEnumerable<NPath> DefaultReferences
		{
			get
			{
				yield return ProfilePath.Combine("mscorlib.dll");
				yield return ProfilePath.Combine("System.dll");
				yield return ProfilePath.Combine("System.Core.dll");
				yield return ProfilePath.Combine("System.Xml.dll");
			}
		}

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard2
		{
			get { yield return FacadesPath.Combine("netstandard.dll"); }
		}

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
		{
			get
			{
				yield return FacadesPath.Combine("System.Threading.Overlapped.dll");
				yield return FacadesPath.Combine("System.Security.SecureString.dll");
				yield return FacadesPath.Combine("System.Runtime.Serialization.Primitives.dll");
			}
		}

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
		{
			get
			{
				yield return FacadesPath.Combine("System.Security.Cryptography.Algorithms.dll");
				yield return FacadesPath.Combine("System.Runtime.InteropServices.RuntimeInformation.dll");
			}
		}

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetFx
		{
			// Empty by default, so this base adds no .NET Framework references.
			get { yield break; }
		}

		public abstract IEnumerable<string> AdditionalManagedDefines { get; }
	}
}
