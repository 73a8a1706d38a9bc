/*
 * Serves runtime and compile-time profiles from one place: ready-made instances as static fields,
 * lookup by type (each call builds a fresh instance) and lookup by case-insensitive name. It also
 * provides extension methods that search a profile's directories for a file and build a
 * MONO_PATH-style search string. Name lookups first call CacheKnownProfilesIfNeeded, which
 * reflects over this assembly once and creates each concrete ProfileBase subclass. It files each
 * instance by lowercased name into the runtime dictionary, the compile-time dictionary or both.
 * Lookups by type skip that cache entirely.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NiceIO;
using Unity.IL2CPP.Portability;
using Unity.IL2CPP.Common;

namespace Unity.IL2CPP.Common.Profiles
{
    public static class Profile
    {
        //Just caching the installed profiles so that we don't have to keep doing reflection on Profile
        private static Dictionary<string, RuntimeProfile> _allRuntimeProfiles;
        /// <summary>
        /// Built in the same pass as _allRuntimeProfiles and set before it; only that field is
        /// tested for null, so both are set once they are filled.
        /// </summary>
        private static Dictionary<string, CompileTimeProfile> _allCompileTimeProfiles;

        /// <summary>
        /// The name cache creates its own instances, so GetRuntimeProfile("Net20") returns a
        /// different object from this field.
        /// </summary>
        public static readonly RuntimeProfile LegacyUnity = new LegacyUnityProfile();
        public static readonly RuntimeProfile Net20 = new Net20Profile();
        public static readonly RuntimeProfile Net45 = new Net45Profile();
        public static readonly RuntimeProfile UnityJit = new UnityJitProfile();
        public static readonly RuntimeProfile UnityAot = new UnityAotProfile();

        public static readonly NetStandardProfile Netstandard20 = new NetStandard20Profile();
        public static readonly NetStandardProfile Netstandard10 = new NetStandard10Profile();
        public static readonly NetStandardProfile Netstandard11 = new NetStandard11Profile();
        public static readonly NetStandardProfile Netstandard12 = new NetStandard12Profile();
        public static readonly NetStandardProfile Netstandard13 = new NetStandard13Profile();
        public static readonly NetStandardProfile Netstandard14 = new NetStandard14Profile();
        public static readonly NetStandardProfile Netstandard15 = new NetStandard15Profile();
        public static readonly NetStandardProfile Netstandard16 = new NetStandard16Profile();

        public static ProfileBase GetProfile(Type profileType)
        {
            return GetProfile<ProfileBase>(profileType);
        }

        public static T GetProfile<T>(Type profileType)
            where T : ProfileBase
        {
            // Needs a public parameterless constructor, returns a new object on every call, and
            // throws InvalidCastException if profileType does not derive from T.
            return (T)Activator.CreateInstance(profileType);
        }

        public static CompileTimeProfile GetCompileTimeProfile(Type profileType)
        {
            return GetProfile<CompileTimeProfile>(profileType);
        }

        public static CompileTimeProfile GetCompileTimeProfile(string name)
        {
            // An empty name is rejected with ArgumentNullException too, not only null.
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            CacheKnownProfilesIfNeeded();

            CompileTimeProfile profile;
            // Keys were lowercased when cached, so "NET45" and "net45" both match; the error
            // message lists the lowercased keys.
            if (!_allCompileTimeProfiles.TryGetValue(name.ToLower(), out profile))
                throw new ArgumentException(string.Format("Unknown compile profile : {0}.  Available profiles were : {1}", name, _allCompileTimeProfiles.Keys.AggregateWithComma()));
            return profile;
        }

        public static RuntimeProfile GetRuntimeProfile(Type profileType)
        {
            return GetProfile<RuntimeProfile>(profileType);
        }

        public static RuntimeProfile GetRuntimeProfile(string name)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

            CacheKnownProfilesIfNeeded();

            RuntimeProfile profile;
            // Same case-insensitive rule as the compile-time lookup, but against the runtime
            // dictionary.
            if (!_allRuntimeProfiles.TryGetValue(name.ToLower(), out profile))
                throw new ArgumentException(string.Format("Unknown runtime profile : {0}.  Available profiles were : {1}", name, _allRuntimeProfiles.Keys.AggregateWithComma()));
            return profile;
        }

        public static NPath FindAssemblyInSearchDirectories(this ProfileBase profile, string fileName)
        {
            // Directory order sets precedence: the first directory holding fileName wins, and null
            // comes back when none does.
            foreach (var searchDirectory in profile.SearchDirectories)
            {
                var candidatePath = searchDirectory.Combine(fileName);
                if (candidatePath.FileExists())
                    return candidatePath;
            }

            return null;
        }

        public static string GenerateMonoPathValue(this ProfileBase profile, bool includeExisting = false)
        {
            var separator = MonoInstall.MonoPathSeparator;

            var parts = new List<string>();
            // The profile path goes before the facades path; either is left out when the profile
            // reports it absent.
            if (profile.HasProfilePath)
                parts.Add(profile.ProfilePath.ToString());

            if (profile.HasFacadesPath)
                parts.Add(profile.FacadesPath.ToString());

            var currentMonoPath = parts.AggregateWith(separator);

            if (!includeExisting)
                return currentMonoPath;

            // An existing MONO_PATH is placed after the profile's entries, giving "profile,
            // facades, existing" joined by the separator.
            var existingMonoPath = Environment.GetEnvironmentVariable("MONO_PATH");

            if (string.IsNullOrEmpty(existingMonoPath))
                return currentMonoPath;

            // Covers a profile with neither path, so no leading separator is emitted.
            if (string.IsNullOrEmpty(currentMonoPath))
                return existingMonoPath;

            return string.Format("{0}{1}{2}", currentMonoPath, separator, existingMonoPath);
        }

        public static string FileNameFriendlyName(this ProfileBase profile)
        {
            // Strips every dot, so a name such as "A.B" becomes "AB".
            return profile.Name.Replace(".", string.Empty);
        }

        private static void CacheKnownProfilesIfNeeded()
        {
            if (_allRuntimeProfiles != null)
                return;

            IEnumerable<Type> types;

            try
            {
                types = typeof(Profile).GetAssemblyPortable().GetTypesPortable();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                // Types from this exception holds null for types that failed to load, which is why
                // the filter below drops nulls.
                types = e.Types;
            }

            var allRuntimeProfiles = new Dictionary<string, RuntimeProfile>();
            var allCompileTimeProfiles = new Dictionary<string, CompileTimeProfile>();

            foreach (var type in types.Where(t => t != null && t.IsSubclassOfPortable(typeof(ProfileBase))))
            {
                // Abstract bases such as RuntimeProfile cannot be instantiated and must be
                // skipped.
                if (type.IsAbstractPortable())
                    continue;

                var instance = (ProfileBase)Activator.CreateInstance(type);

                // A type that is both kinds lands in both dictionaries; Add throws if two profiles
                // share a lowercased name.
                if (instance is RuntimeProfile)
                    allRuntimeProfiles.Add(instance.Name.ToLower(), (RuntimeProfile)instance);

                if (instance is CompileTimeProfile)
                    allCompileTimeProfiles.Add(instance.Name.ToLower(), (CompileTimeProfile)instance);
            }

            _allCompileTimeProfiles = allCompileTimeProfiles;
            _allRuntimeProfiles = allRuntimeProfiles;
        }
    }
}
