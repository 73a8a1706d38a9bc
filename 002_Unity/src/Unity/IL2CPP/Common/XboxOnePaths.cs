/*
 * Gives the console plugin project path, inside the engine checkout when one is found, otherwise
 * in a sibling folder of the IL2CPP root.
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
				if (!UnitySourceCode.Available)
					return CommonPaths.Il2CppRoot.Parent.Combine("il2cpp-xboxone/plugin/il2cpp-xboxone.csproj");

				return UnitySourceCode.Paths.UnityRoot.Combine("PlatformDependent/XboxOne/Tools/il2cpp/plugin/il2cpp-xboxone.csproj");
			}
		}
	}
}
