/*
 * An empty sealed component type, visible only inside its own assembly.
 */
namespace UnityEngine
{
	/// <summary>
	/// Adding this component makes Unity add a Transform if one is missing.
	/// </summary>
	[RequireComponent(typeof(Transform))]
	internal sealed class WorldParticleCollider : Component
	{
	}
}
