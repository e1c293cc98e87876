/*
 * Comparison operators used when building SQL conditions; None is 0, the unset default.
 */
namespace VellaNia.DataAccess.Helpers
{
	public enum SqlComparison : int
	{
		None,
		Equals,
		LessThan,
		LessThanOrEqualTo,
		GreaterThan,
		GreatherThanOrEqualTo,
		NotEqual,
		IsNull,
		IsNotNull,
		In,
	}
}
