/*
 * Selects the runtime library, LibIL2CPP or LibMono; LibIL2CPP is the default.
 */
namespace Unity.IL2CPP.Common
{
    public enum RuntimeBackend
    {
        LibIL2CPP,
        LibMono
    }
}
