/*
 * Selects the garbage collector, BDWGC or SGEN; BDWGC is the default.
 */
namespace Unity.IL2CPP.Common
{
    public enum RuntimeGC
    {
        BDWGC,
        SGEN,
    }
}
