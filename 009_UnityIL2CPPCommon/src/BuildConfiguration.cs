/*
 * Lists the runtime backends and garbage collectors a build configuration can choose.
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
