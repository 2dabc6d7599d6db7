// Part of the stand-in for the Windows Firewall COM library. ICOM.cs declares the library's
// interfaces as embedded interop types ([TypeIdentifier]); the compiler hides such types from other
// assemblies, and Mono does not match them across assemblies. Built here, this attribute takes the
// place of System.Runtime.CompilerServices.TypeIdentifierAttribute, so ICOM.cs gives plain COM
// interfaces that the wizard and the stand-in classes share.
internal sealed class TypeIdentifierAttribute : System.Attribute
{
	public TypeIdentifierAttribute()
	{
	}

	public TypeIdentifierAttribute(string scope, string identifier)
	{
	}
}
