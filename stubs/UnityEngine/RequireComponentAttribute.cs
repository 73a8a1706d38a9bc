/*
 * Stand-in for the engine's attribute that names a component a component needs beside it; the
 * engine host reads it when it adds the component. Only what 005_UnityEngine uses.
 */
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponentAttribute : Attribute
	{
		public RequireComponentAttribute(Type requiredComponent)
		{
			RequiredComponent = requiredComponent;
		}

		public Type RequiredComponent { get; }
	}
}
