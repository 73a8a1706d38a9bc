/*
 * Names the two delete behaviours, Normal and Soft, for NiceIO callers.
 */
namespace NiceIO
{
    public enum DeleteMode
    {
        Normal,
        Soft
    }
}
