/*
 * A Mono installation known by its folder name. It sits under the engine source tree's External
 * folder when that source is available, and under the IL2CPP dependencies root otherwise, as the
 * NetStandard builds do; its profile folders (2.0, 4.5, unityaot and so on) are under lib/mono.
 */
using NiceIO;

namespace Unity.IL2CPP.Common
{
    public abstract class MonoInstallationBase
    {
        readonly string _folderName;

        protected MonoInstallationBase(string folderName)
        {
            _folderName = folderName;
        }

        public NPath Root
        {
            get
            {
                if (UnitySourceCode.Available)
                    return UnitySourceCode.Paths.UnityRoot.Combine("External", _folderName, "builds");
                return Il2CppDependencies.Root.Combine(_folderName, "builds");
            }
        }

        public NPath RootProfileDirectory => Root.Combine("lib", "mono");
    }
}
