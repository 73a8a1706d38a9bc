/*
 * The .NET Standard 2.0 profile. It takes shim assemblies for 1.x and full-framework references
 * from NetStandardInstall directories keyed by Version. Its own 2.0 and missing-types sets are
 * empty.
 */
using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
	public class NetStandard20Profile : NetStandardProfile
	{
		protected override Version Version => new Version(2, 0, 0);

		/// <summary>
		/// The directory is listed again on every read of this property.
		/// </summary>
		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1 => NetStandardInstall.NetStandard1CompatShimsDirectoryFor(Version).Files("*.dll");

		public override IEnumerable<NPath> CompatibilityReferencesForNetFx => NetStandardInstall.FrameworkCompatShimsDirectoryFor(Version).Files("*.dll");

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2
		{
			get
			{
				yield break;
			}
		}

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
		{
			get
			{
				yield break;
			}
		}

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
		{
			get
			{
				yield break;
			}
		}
	}
}
