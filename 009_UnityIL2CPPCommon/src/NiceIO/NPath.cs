/*
 * Option enums for file deletion mode and the slash style used in paths.
 */
namespace NiceIO
{
    public enum DeleteMode
    {
        Normal,
        Soft
    }

    public enum SlashMode
    {
        Native,
        Forward,
        Backward
    }
}
