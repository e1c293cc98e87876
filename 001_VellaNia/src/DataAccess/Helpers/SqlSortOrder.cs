/*
 * Sort direction; Asc is 0, so an unset value means ascending.
 */
namespace VellaNia.DataAccess.Helpers
{
	public enum SqlSortOrder
	{
		Asc,
		Desc,
	}
}
