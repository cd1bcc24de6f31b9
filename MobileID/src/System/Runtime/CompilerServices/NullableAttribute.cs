#pragma warning disable

namespace System.Runtime.CompilerServices
{
	/// <summary>
	/// Indicates that reference type is valid null.
	/// 0 - oblivious (disabled or unknown context)
	/// 1 - not nullable
	/// 2 - nullable
	/// </summary>
	[AttributeUsage(
		AttributeTargets.Class
		| AttributeTargets.Event
		| AttributeTargets.Field
		| AttributeTargets.GenericParameter
		| AttributeTargets.Parameter
		| AttributeTargets.Property
		| AttributeTargets.ReturnValue,
		AllowMultiple = false,
		Inherited = false)]
	internal sealed class NullableAttribute : Attribute
	{
		/// <summary>
		/// Nullability flags per type.
		/// </summary>
		public readonly byte[] NullableFlags;

		/// <summary>
		///  Mark only once for whole type.
		/// </summary>
		/// <param name="v">
		/// 0 - unknown or no info global.
		/// 1 - not nullable type.
		/// 2 - nullable type.
		/// </param>
		public NullableAttribute(byte v)
		{
			// A single flag applies to the whole type; the array form gives one flag per nested
			// type.
			NullableFlags = new byte[1] { v };
		}

		/// <summary>
		///  Mark all generic types individually inside a type.
		/// </summary>
		/// <param name="v">
		/// 0 - unknown or no info global.
		/// 1 - not nullable type.
		/// 2 - nullable type.
		/// </param>
		public NullableAttribute(byte[] v)
		{
			// Keeps the caller's array as is, with flags in the order the type's parts appear.
			NullableFlags = v;
		}

	}
}
