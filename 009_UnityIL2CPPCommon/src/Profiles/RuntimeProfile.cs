/*
 * Base for profiles tied to a runtime. Unlike .NET Standard profiles, they report both a profile
 * folder and a facades folder, so SearchDirectories yields both. Subclasses must state AOT
 * friendliness, and may state a linker API level.
 */
using System.Collections.Generic;
using NiceIO;

namespace Unity.IL2CPP.Common.Profiles
{
    public abstract class RuntimeProfile : CompileTimeProfile
    {
        protected RuntimeProfile()
        {
        }

        public override bool HasProfilePath
        {
            get { return true; }
        }

        public override bool HasFacadesPath
        {
            get { return true; }
        }

        public abstract bool IsAotFriendly { get; }

        /// <summary>
        /// Null for the profiles of the later profile API, which name no linker API level.
        /// </summary>
        public virtual string LinkerApiLevel
        {
            get { return null; }
        }

        public virtual IEnumerable<string> AdditionalCppDefines
        {
            get
            {
                yield break;
            }
        }

        public virtual IEnumerable<NPath> AdditionalLinkerDescriptorFiles
        {
            get
            {
                yield break;
            }
        }
    }
}
