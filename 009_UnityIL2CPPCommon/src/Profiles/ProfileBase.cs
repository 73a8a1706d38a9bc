/*
 * Root of the profile hierarchy. It defines the name, folder and capability members every profile
 * exposes, and derives default search directories, facades path, availability and extra system DLL
 * paths from ProfilePath. Equality, hashing and the == operator compare runtime types only, so any
 * two instances of the same profile class count as equal.
 */
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class ProfileBase
    {
        protected ProfileBase()
        {
        }

        public abstract string Name { get; }

        public abstract NPath ProfilePath { get; }

        public abstract bool HasProfilePath { get; }

        public abstract bool HasFacadesPath { get; }

        public virtual bool IsProfileForNewMono
        {
            get { return true; }
        }

        public virtual NPath FacadesPath
        {
            // The Facades subfolder of ProfilePath; reading it throws wherever ProfilePath throws.
            get { return ProfilePath.Combine("Facades"); }
        }

        public virtual MonoInstallationBase MonoInstall
        {
            get { return Unity.IL2CPP.Common.MonoInstall.BleedingEdge; }
        }

        public virtual bool Available
        {
            get { return ProfilePath.Exists(); }
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Instance state is ignored: two NetStandard20Profile objects are equal, while a
            // NetStandard20Profile and a LegacyMonoProfile subclass are not.
            return GetType() == obj.GetType();
        }

        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        public static bool operator ==(ProfileBase left, ProfileBase right)
        {
            // If either side is null, the result is equal only when both are null. ReferenceEquals
            // avoids calling this operator recursively.
            if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                return ReferenceEquals(left, right);
            return left.GetType() == right.GetType();
        }

        public static bool operator !=(ProfileBase left, ProfileBase right)
        {
            return !(left == right);
        }

        public virtual IEnumerable<NPath> SearchDirectories
        {
            get
            {
                // The profile folder comes before the facades folder.
                if (HasProfilePath)
                {
                    yield return ProfilePath;
                }

                if (HasFacadesPath)
                {
                    yield return FacadesPath;
                }
            }
        }

        public virtual IEnumerable<NPath> AdditionalSystemDllDependencies
        {
            // ProfilePath is read only when the sequence is enumerated.
            get { yield return ProfilePath.Combine("Mono.Security.dll"); }
        }

        public virtual IEnumerable<NPath> AdditionalSystemCoreDllDependencies
        {
            get { yield return ProfilePath.Combine("Mono.Posix.dll"); }
        }
    }
}
