/*
 * Links SQL conditions with And or Or; None is 0, the unset default.
 */
namespace VellaNia.DataAccess.Helpers
{
	public enum SqlConditional
	{
		None,
		And,
		Or
	}
}
