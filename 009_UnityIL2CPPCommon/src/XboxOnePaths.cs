/*
 * Resolves the console plugin's project file path, preferring the engine source tree whenever that
 * source is available.
 */
using NiceIO;

namespace Unity.IL2CPP.Common
{
    public static class XboxOnePaths
    {
        public static NPath PluginProjectPath
        {
            get
            {
                // Without engine source, the project is expected in a folder beside the translator
                // root.
                if (!UnitySourceCode.Available)
                    return CommonPaths.Il2CppRoot.Parent.Combine("il2cpp-xboxone/plugin/il2cpp-xboxone.csproj");
                return UnitySourceCode.Paths.UnityRoot.Combine("PlatformDependent/XboxOne/Tools/il2cpp/plugin/il2cpp-xboxone.csproj");
            }
        }
    }
}
