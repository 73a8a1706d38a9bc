/*
 * Option sets for how paths are deleted and which slashes they use.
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
