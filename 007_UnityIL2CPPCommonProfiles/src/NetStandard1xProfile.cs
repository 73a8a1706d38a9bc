/*
 * Base class for the .NET Standard 1.0–1.6 profiles. The seven concrete subclasses differ only in
 * the Version they return. The 1.x compatibility sets are emptied. The 2.0 and full-framework sets
 * throw NotSupportedException.
 */
using System;
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
	public abstract class NetStandard1xProfile : NetStandardProfile
	{
		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1
		{
			get
			{
				yield break;
			}
		}

		/// <summary>
		/// Throws as soon as the property is read, because this getter is not an iterator. The
		/// yield-break getters instead return an empty sequence.
		/// </summary>
		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2 => throw new NotSupportedException();

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard1TypesMissingFromRuntimeProfile
		{
			get
			{
				yield break;
			}
		}

		public override IEnumerable<NPath> CompatibilityReferencesForNetStandard2TypesMissingFromRuntimeProfile => throw new NotSupportedException();

		public override IEnumerable<NPath> CompatibilityReferencesForNetFx => throw new NotSupportedException();
	}

	/// <summary>
	/// new Version(1, 0) has two parts, so Build and Revision are -1. NetStandard20Profile uses
	/// 2.0.0, whose Build is 0.
	/// </summary>
	public class NetStandard10Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 0);
	}

	public class NetStandard11Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 1);
	}

	public class NetStandard12Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 2);
	}

	public class NetStandard13Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 3);
	}

	public class NetStandard14Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 4);
	}

	public class NetStandard15Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 5);
	}

	public class NetStandard16Profile : NetStandard1xProfile
	{
		protected override Version Version => new Version(1, 6);
	}
}
