/*
 * Names the runtime library and garbage collector choices.
 */
namespace Unity.IL2CPP.Common
{
	public enum RuntimeBackend
	{
		LibIL2CPP,
		LibMono
	}

	public enum RuntimeGC
	{
		BDWGC,
		SGEN
	}
}
