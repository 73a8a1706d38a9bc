/*
 * Describes the bundled per-platform compiler toolchains in the IL2CPP dependencies folder, where
 * each toolchain's top-level folder holds an archive and an extracted builds folder. Shared static
 * instances give one object per platform, and a toolchain is usable only when the dependencies
 * exist and it has been extracted. Equality goes by concrete type, so any two instances of the
 * same platform class compare equal.
 */
using System;
using NiceIO;

namespace Unity.IL2CPP.Common
{
	public static class ToolChains
	{
		public static readonly OSXDependenciesToolChain OSX = new OSXDependenciesToolChain();
		public static readonly WindowsDependenciesToolChain Windows = new WindowsDependenciesToolChain();
		public static readonly iOSDependenciesToolChain iOS = new iOSDependenciesToolChain();
		public static readonly AndroidDependenciesToolChain Android = new AndroidDependenciesToolChain();

		public abstract class BaseDependenciesToolChain
		{
			public abstract string DirectoryName { get; }

			protected BaseDependenciesToolChain()
			{}

			/// <summary>
			/// Available means the toolchain folder exists; Extracted means its builds folder
			/// exists, for example ToolChains/OSX/builds.
			/// </summary>
			public virtual bool Available { get { return Il2CppDependencies.Available && TopLevelRoot.Exists(); } }
			public virtual bool Extracted { get { return Il2CppDependencies.Available && Root.Exists(); } }

			public virtual NPath Root { get { return TopLevelRoot.Combine("builds"); } }
			public virtual NPath BuildsZip { get { return TopLevelRoot.Combine("builds.zip"); } }
			/// <summary>
			/// Windows overrides this with an extra vs2015 level, and Root and BuildsZip follow it.
			/// </summary>
			public virtual NPath TopLevelRoot { get { return Il2CppDependencies.Root.Combine($"ToolChains/{DirectoryName}"); } }

			/// <summary>
			/// Available is checked first, so a missing toolchain is reported as missing rather
			/// than as not extracted.
			/// </summary>
			public virtual void AssertReadyToUse()
			{
				if (!Available)
					throw new InvalidOperationException("The toolchain is not available");

				if (!Extracted)
					throw new InvalidOperationException("The toolchain needs to be extracted before it can be used");
			}

			public void DeleteExtractedIfExists()
			{
				if (Root.Exists())
					Root.Delete();
			}

			public override string ToString()
			{
				return DirectoryName;
			}

			/// <summary>
			/// Hashing by type matches Equals, so equal instances hash alike.
			/// </summary>
			public override int GetHashCode()
			{
				return GetType().GetHashCode();
			}

			public override bool Equals(object obj)
			{
				if (obj == null)
					return false;

				return GetType() == obj.GetType();
			}

			/// <summary>
			/// Two nulls are equal and a single null is not; otherwise the concrete types decide.
			/// </summary>
			public static bool operator ==(BaseDependenciesToolChain left, BaseDependenciesToolChain right)
			{
				if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
				{
					return ReferenceEquals(left, right);
				}
				return left.GetType() == right.GetType();
			}

			public static bool operator !=(BaseDependenciesToolChain left, BaseDependenciesToolChain right)
			{
				return !(left == right);
			}
		}


		public class OSXDependenciesToolChain : BaseDependenciesToolChain
		{
			public override string DirectoryName { get { return "OSX"; } }

			public NPath MacSDKDirectory { get { return Root.Combine("MacOSX10.12.sdk"); } }

			/// <summary>
			/// Resolves a tool relative to the extracted builds folder.
			/// </summary>
			public NPath ToolPath(string path)
			{
				return Root.Combine(path);
			}
		}
		
		public class WindowsDependenciesToolChain : BaseDependenciesToolChain
		{
			public override string DirectoryName { get { return "Win"; } }

			public override NPath BuildsZip { get { return TopLevelRoot.Combine("builds.7z"); } }

			public NPath SDKDirectory { get { return Root.Combine("SDK_v10"); } }
			public string SDKVersion { get { return "10.0.10586.0"; } }
			public override NPath TopLevelRoot { get { return Il2CppDependencies.Root.Combine($"ToolChains/{DirectoryName}/vs2015"); } }
		}

		public class iOSDependenciesToolChain : BaseDependenciesToolChain
		{
			public override string DirectoryName { get { return "iOS"; } }

			public NPath iOSSDKDirectory { get { return Root.Combine("Xcode.app/Contents/Developer/Platforms/iPhoneOS.platform/Developer/SDKs/iPhoneOS10.1.sdk"); } }

			/// <summary>
			/// Tool paths are taken relative to the default Xcode toolchain inside the bundled
			/// Xcode.app.
			/// </summary>
			public NPath ToolPath(string path)
			{
				return Root.Combine("Xcode.app/Contents/Developer/Toolchains/XcodeDefault.xctoolchain", path);
			}
		}

		public class AndroidDependenciesToolChain : BaseDependenciesToolChain
		{
			public override string DirectoryName { get { return "Android"; } }

			public override NPath BuildsZip { get { return TopLevelRoot.Combine("builds.7z"); } }

			/// <summary>
			/// These are built from the dependencies root, not from Root, so overriding Root or
			/// TopLevelRoot would not move them.
			/// </summary>
			public NPath AndroidSDKDirectory { get { return Il2CppDependencies.Root.Combine($"ToolChains/{DirectoryName}/builds/sdk"); } }
			public NPath AndroidNDKDirectory { get { return Il2CppDependencies.Root.Combine($"ToolChains/{DirectoryName}/builds/ndk"); } }
		}
	}
}
