#pragma warning disable

namespace Microsoft.CodeAnalysis
{
	/// <summary>
	/// Special internal attribute to indicate that a type is an embedded type.
	/// Embedded types are directly compiled into referencing assembly and do not exist on type system on their own.
	/// </summary>
	internal sealed class EmbeddedAttribute : System.Attribute { }
}
