/// <summary>
/// Enum with two values: ValueType fixed at 0, RefType implicitly 1.
/// </summary>
internal enum APIESPublicFieldTraitType
{
	ValueType = 0,
	RefType
}
