/*
 * Selects the slash style for paths; Native is zero, the enum default.
 */
namespace NiceIO
{
    public enum SlashMode
    {
        Native = 0x0,
        Forward = 0x1,
        Backward = 0x2
    }
}
