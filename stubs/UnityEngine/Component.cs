/*
 * Stand-in for the game engine's component types, which the engine host provides and which are not
 * rebuilt here: only what 005_UnityEngine uses. A component is a plain object with no game object
 * behind it.
 */
namespace UnityEngine
{
	public class Component
	{
	}

	public class Transform : Component
	{
	}
}
