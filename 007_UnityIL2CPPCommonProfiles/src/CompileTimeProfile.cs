/*
 * Supplies the reference assemblies and Mono C# compiler arguments for a compile, with defaults
 * that each target profile can override. DefaultReferences names four fixed assemblies under
 * ProfilePath. AllReferences scans ProfilePath instead. The compatibility sets come from
 * FacadesPath, grouped by the .NET Standard line being targeted, and the NetFx set is empty by
 * default. The yield-based getters build a new lazy sequence on each read, so nothing is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
	public abstract class CompileTimeProfile : ProfileBase
	{
		public virtual bool SupportsFSharp => true;
		public virtual bool SupportsWindowsRuntime => true;

		public abstract IEnumerable<string> AdditionalManagedDefines { get; }

		public virtual IEnumerable<string> AdditionalMonoCSharpCompilerArguments
		{
			get
			{
				// Yielded in this order, with the SDK switch before the language version.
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

		/// <summary>
		/// Keeps only files named mscorlib or starting with System. For example, System.Xml.dll
		/// passes, while netstandard.dll and Microsoft.CSharp.dll are dropped.
		/// </summary>
		public virtual IEnumerable<NPath> AllReferences => ProfilePath.Files("*.dll").Where(f => f.FileNameWithoutExtension == "mscorlib" || f.FileNameWithoutExtension.StartsWith("System"));

		/// <summary>
		/// References files that are placed in the same folder as 'built-in' references (e.g MonoBleedingEdge/lib/mono).
		/// We need to use these in place of netstandard.dll and other facade dlls when targeting netstandard1.x.
		/// </summary>
		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard1 => FacadesPath.Files("*.dll");

		/// <summary>
		/// We should use these in place of netstandard.dll and other facade dlls when targeting netstandard2.0
		/// </summary>
		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard2
		{
			get
			{
				yield return FacadesPath.Combine("netstandard.dll");
			}
		}

		public virtual IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
		{
			get
			{
				yield return FacadesPath.Combine("System.Security.Cryptography.Algorithms.dll");
			}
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

		/// <summary>
		/// We should use these in place of .Net Framework reference assemblies
		/// </summary>
		public virtual IEnumerable<NPath> CompatibilityReferencesForNetFx
		{
			get
			{
				// Returns an empty sequence rather than null, so callers can enumerate it without
				// a null check.
				yield break;
			}
		}
	}
}
