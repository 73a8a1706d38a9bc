/*
 * Tests of the IL2CPP common helpers: temporary directories and files, dependency tool chains, the
 * engine source root, profiles and architectures. As part of JobTests they share its Bin and
 * UnityRoot, which the static constructor puts in IL2CPP_UNITY_ROOT, and they make their fixture
 * files under that root or beside Bin. Two tests repeat lookups in a new application domain, so
 * the lookups start from nothing there. The U006 and U007 aliases reach profile classes of
 * separately aliased references.
 */
extern alias U006;
extern alias U007;
using System;
using System.IO;
using System.Linq;
using NiceIO;
using Unity.IL2CPP.Common;
using Unity.IL2CPP.Common.Profiles;
using Xunit;

public partial class JobTests
{
	/// <summary>
	/// RandomPath only names a path and creates nothing. The context's directory and file vanish on
	/// disposal unless noClean is set. A TempFile path exists only once it is written, and disposal
	/// removes it.
	/// </summary>
	[Fact]
	public void TempDirAndTempFileAreRemovedOnDispose()
	{
		NPath directory, file;
		using (var context = TempDir.Create())
		{
			directory = context.Directory;
			file = context.CreateRandomFile();
			Assert.True(file.FileExists());
			Assert.False(context.RandomPath().Exists());
		}
		Assert.False(directory.Exists());
		Assert.True(TempDir.Create(true).Directory.Exists());

		var temp = TempFile.CreateRandom();
		Assert.False(temp.Path.Exists());
		File.WriteAllText(temp.Path.ToString(), "");
		temp.Dispose();
		Assert.False(temp.Path.Exists());
	}

	[Fact]
	public void ToolChainsAreAvailableWhenPresentAndReadyWhenExtracted()
	{
		// This holds when the IL2CPP root found from CommonPaths' assembly is Bin itself, so that
		// /x/bin gives /x/il2cpp-dependencies.
		Assert.Equal(Path.GetFullPath(Path.Combine(Bin, "../il2cpp-dependencies")), Il2CppDependencies.Root.ToString());
		Directory.CreateDirectory(ToolChains.OSX.Root.ToString());
		Directory.CreateDirectory(ToolChains.Windows.TopLevelRoot.ToString());
		try
		{
			Assert.True(ToolChains.OSX.Available && ToolChains.OSX.Extracted);
			ToolChains.OSX.AssertReadyToUse();
			Assert.True(ToolChains.Windows.Available);
			// Windows has a folder with nothing extracted and Android has no folder, hence the two
			// different messages.
			Assert.Contains("extracted", Assert.Throws<InvalidOperationException>(() => ToolChains.Windows.AssertReadyToUse()).Message);
			Assert.Contains("not available", Assert.Throws<InvalidOperationException>(() => ToolChains.Android.AssertReadyToUse()).Message);
			// A fresh iOS instance equals ToolChains.iOS, so == compares these chains by value,
			// not by reference.
			Assert.True(ToolChains.iOS == new ToolChains.iOSDependenciesToolChain() && ToolChains.iOS != ToolChains.OSX);
			ToolChains.OSX.DeleteExtractedIfExists();
			Assert.False(ToolChains.OSX.Extracted);
		}
		finally
		{
			// Removing the whole folder keeps these chains from looking available to later tests.
			Il2CppDependencies.Root.Delete();
		}
	}

	[Fact]
	public void UnitySourceRootComesFromTheVariableOrAFolderHoldingBuildPl()
	{
		Assert.Equal(UnityRoot, UnitySourceCode.Paths.UnityRoot.ToString());
		Assert.Equal(Path.Combine(UnityRoot, "PlatformDependent/XboxOne/Tools/il2cpp/plugin/il2cpp-xboxone.csproj"), XboxOnePaths.PluginProjectPath.ToString());
		Assert.Equal(Path.Combine(UnityRoot, "External/MonoBleedingEdge/builds/lib/mono"), MonoInstall.BleedingEdge.RootProfileDirectory.ToString());
		Assert.Equal(Path.Combine(UnityRoot, "External/NetStandard/builds/compat/2.0/shims/netfx"), NetStandardInstall.FrameworkCompatShimsDirectoryFor(new Version(2, 0)).ToString());
		Assert.Throws<NotSupportedException>(() => NetStandardInstall.FrameworkCompatShimsDirectoryFor(new Version(1, 6)));

		// A fresh domain finds the root again, this time by the build.pl above the IL2CPP root.
		string buildPl = Path.Combine(Bin, "../build.pl");
		File.WriteAllText(buildPl, "");
		Environment.SetEnvironmentVariable("IL2CPP_UNITY_ROOT", "");
		// A new domain based at Bin looks the root up afresh and hands it back through its data
		// slot.
		var domain = AppDomain.CreateDomain("build.pl", null, new AppDomainSetup { ApplicationBase = Bin });
		try
		{
			domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("root", UnitySourceCode.Paths.UnityRoot.ToString()));
			Assert.Equal(Path.GetFullPath(Path.Combine(Bin, "..")), domain.GetData("root"));
		}
		finally
		{
			// The variable is restored even on failure, since every other test expects UnityRoot
			// as the root.
			AppDomain.Unload(domain);
			File.Delete(buildPl);
			Environment.SetEnvironmentVariable("IL2CPP_UNITY_ROOT", UnityRoot);
		}
	}

	[Fact]
	public void ProfilesAreFoundByNameAndType()
	{
		// NET45 names a runtime profile and netstandard2.0 a compile-time one. The wrong kind of
		// name or type throws, and so does an empty name.
		Assert.IsType<Net45Profile>(Profile.GetRuntimeProfile("NET45"));
		Assert.IsType<NetStandard20Profile>(Profile.GetCompileTimeProfile("netstandard2.0"));
		Assert.IsType<UnityJitProfile>(Profile.GetRuntimeProfile(typeof(UnityJitProfile)));
		Assert.Equal(Profile.Net20, Profile.GetProfile(typeof(Net20Profile)));
		Assert.Contains("unityaot", Assert.Throws<ArgumentException>(() => Profile.GetRuntimeProfile("netstandard2.0")).Message);
		Assert.Throws<ArgumentNullException>(() => Profile.GetCompileTimeProfile(""));
		Assert.Throws<InvalidCastException>(() => Profile.GetRuntimeProfile(typeof(NetStandard10Profile)));
		Assert.Equal("netstandard20", Profile.Netstandard20.FileNameFriendlyName());

		// The first lookups of a fresh domain, made at once from several threads, all find the profile.
		var domain = AppDomain.CreateDomain("profiles", null, new AppDomainSetup { ApplicationBase = Bin });
		try
		{
			domain.DoCallBack(() =>
			{
				var start = new System.Threading.Barrier(8);
				System.Threading.Tasks.Task.WaitAll(Enumerable.Range(0, 8).Select(i => System.Threading.Tasks.Task.Factory.StartNew(() =>
				{
					start.SignalAndWait();
					return Profile.GetCompileTimeProfile("netstandard2.0");
				}, System.Threading.Tasks.TaskCreationOptions.LongRunning)).ToArray());
			});
		}
		finally
		{
			AppDomain.Unload(domain);
		}
	}

	[Fact]
	public void ProfileSearchesItsFolderBeforeItsFacadesAndBuildsTheMonoPath()
	{
		string folder = Path.Combine(UnityRoot, "External/MonoBleedingEdge/builds/lib/mono/4.5"), facades = Path.Combine(folder, "Facades");
		MakeFile(Path.Combine(folder, "A.dll"));
		MakeFile(Path.Combine(facades, "A.dll"));
		MakeFile(Path.Combine(facades, "B.dll"));
		// The profile folder is searched before Facades, so A.dll comes from the folder, and a
		// name found in neither gives null.
		Assert.Equal(Path.Combine(folder, "A.dll"), Profile.Net45.FindAssemblyInSearchDirectories("A.dll").ToString());
		Assert.Equal(Path.Combine(facades, "B.dll"), Profile.Net45.FindAssemblyInSearchDirectories("B.dll").ToString());
		Assert.Null(Profile.Net45.FindAssemblyInSearchDirectories("C.dll"));

		// The folder and Facades are joined with ':', and true appends the existing MONO_PATH.
		// Netstandard16 adds no folder, so only /existing remains.
		Environment.SetEnvironmentVariable("MONO_PATH", "/existing");
		Assert.Equal(folder + ":" + facades, Profile.Net45.GenerateMonoPathValue());
		Assert.Equal(folder + ":" + facades + ":/existing", Profile.Net45.GenerateMonoPathValue(true));
		Assert.Equal("/existing", Profile.Netstandard16.GenerateMonoPathValue(true));
		Environment.SetEnvironmentVariable("MONO_PATH", null);
	}

	[Fact]
	public void ArchitectureOfThisProcessIsX64()
	{
		// Architectures compare by value, so a new x64Architecture equals the one for the current
		// process.
		Assert.Equal(new x64Architecture(), Architecture.OfCurrentProcess);
		Assert.Equal(64, Architecture.OfCurrentProcess.Bits);
		Assert.NotEqual(Architecture.Create(typeof(ARM64Architecture)), Architecture.OfCurrentProcess);
	}

	[Fact]
	public void TinyProfileHasOnlyMscorlibFromTheTinyBuildFolder()
	{
		// Its path is the IL2CPP build folder (root plus build) plus Tiny, with Bin as the root,
		// and mscorlib.dll there is its only reference.
		var tiny = new U006::Unity.IL2CPP.Common.Profiles.TinyProfile();
		string folder = Path.Combine(Bin, "build/Tiny");
		Assert.Equal("Tiny", tiny.Name);
		Assert.Equal(folder, tiny.ProfilePath.ToString());
		Assert.Equal(new[] { Path.Combine(folder, "mscorlib.dll") }, tiny.MinimumReferences.Select(p => p.ToString()));
		Assert.Equal(new[] { folder }, tiny.SearchDirectories.Select(p => p.ToString()));
		Assert.Equal(new[] { "UNITY_TINY" }, tiny.AdditionalManagedDefines);
		Assert.False(tiny.SupportsMcs || tiny.SupportsFSharp);
		Assert.Throws<NotSupportedException>(() => tiny.CompatibilityReferencesForNetStandard1);
		Assert.Throws<NotSupportedException>(() => tiny.CompatibilityReferencesForNetStandard2);
	}

	[Fact]
	public void UnityAotAndJitProfilesReadTheirMonoFoldersAndNameNoLinkerLevel()
	{
		// The JIT folder is unityjit under the MonoBleedingEdge profile directory of the engine
		// root.
		var aot = new U006::Unity.IL2CPP.Common.Profiles.UnityAotProfile();
		var jit = new U006::Unity.IL2CPP.Common.Profiles.UnityJitProfile();
		Assert.Equal(Path.Combine(UnityRoot, "External/MonoBleedingEdge/builds/lib/mono/unityjit"), jit.ProfilePath.ToString());
		Assert.True(aot.IsAotFriendly && !jit.IsAotFriendly);
		Assert.Equal(new[] { "NET45", "UNITY_AOT" }, aot.AdditionalManagedDefines);
		Assert.Equal(new[] { "NET_4_0", "UNITY_JIT" }, jit.AdditionalCppDefines);
		Assert.Null(aot.LinkerApiLevel);
		Assert.Empty(aot.AdditionalSystemCoreDllDependencies);
	}

	[Fact]
	public void NetStandardProfilesListReferencesAndShimsFromTheInstall()
	{
		// The trailing slash lets plain concatenation form the paths. Only the 1.3 and 2.0.0 files
		// are made, and 1.6 is expected to be unavailable.
		string builds = Path.Combine(UnityRoot, "External/NetStandard/builds/");
		MakeFile(builds + "ref/1.3/System.Runtime.dll");
		MakeFile(builds + "ref/2.0.0/netstandard.dll");
		MakeFile(builds + "compat/2.0.0/shims/netfx/mscorlib.dll");
		var ns13 = new U007::Unity.IL2CPP.Common.Profiles.NetStandard13Profile();
		Assert.Equal("netstandard1.3", ns13.Name);
		Assert.True(ns13.Available);
		Assert.Equal(new[] { builds + "ref/1.3/System.Runtime.dll" }, ns13.AllReferences.Select(p => p.ToString()));
		Assert.Empty(ns13.CompatibilityReferencesForNetStandard1);
		Assert.Throws<NotSupportedException>(() => ns13.CompatibilityReferencesForNetFx);
		Assert.Throws<NotSupportedException>(() => ns13.CompatibilityReferencesForNetStandard2);
		Assert.False(new U007::Unity.IL2CPP.Common.Profiles.NetStandard16Profile().Available);

		var ns20 = new U007::Unity.IL2CPP.Common.Profiles.NetStandard20Profile();
		Assert.Equal(new[] { builds + "ref/2.0.0/netstandard.dll" }, ns20.DefaultReferences.Select(p => p.ToString()));
		Assert.Equal(new[] { builds + "compat/2.0.0/shims/netfx/mscorlib.dll" }, ns20.CompatibilityReferencesForNetFx.Select(p => p.ToString()));
		Assert.Empty(ns20.CompatibilityReferencesForNetStandard2);
		// The exception appears only when the set is enumerated, hence ToList.
		Assert.Throws<DirectoryNotFoundException>(() => ns20.CompatibilityReferencesForNetStandard1.ToList());
	}
}
