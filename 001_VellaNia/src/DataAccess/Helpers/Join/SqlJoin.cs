/*
 * Join kinds used when building SQL; None is 0, the default of an unset field.
 */
namespace VellaNia.DataAccess.Helpers.Join
{
	public enum SqlJoin
	{
		None,
		Inner,
		Left,
	}
}
