/*
 * Five conditions numbered 0 to 4, with InArray as the zero default.
 */
namespace LitJson
{
	internal enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}
}
