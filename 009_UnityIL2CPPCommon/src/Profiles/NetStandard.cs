/*
 * Defines the .NET Standard 1.x profiles, which differ only in the Version each one reports. Their
 * shared base makes both NetStandard1 lists yield nothing and makes the NetStandard2 and .NET
 * Framework lists throw. A caller must therefore check the target version before asking for those
 * lists.
 */
using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
	public abstract class NetStandard1xProfile : NetStandardProfile
	{
		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2
		{
			// This getter is not an iterator, so the exception is raised as soon as the property
			// is read, not later during enumeration.
			get { throw new NotSupportedException(); }
		}

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile
		{
			get { throw new NotSupportedException(); }
		}

		public override IEnumerable<NPath> CompatibilityReferencesForNetFx
		{
			get { throw new NotSupportedException(); }
		}

		/// <summary>
		/// Yields an empty sequence rather than throwing, so enumerating it for a 1.x target adds
		/// no facades.
		/// </summary>
		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1 { get { yield break; } }

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile { get { yield break; } }
	}

	public class NetStandard10Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 0);
	}

	public class NetStandard11Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 1);
	}

	public class NetStandard12Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 2);
	}

	public class NetStandard13Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 3);
	}

	public class NetStandard14Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 4);
	}

	public class NetStandard15Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 5);
	}

	public class NetStandard16Profile : NetStandard1xProfile
	{
		public override Version Version => new Version(1, 6);
	}
}
