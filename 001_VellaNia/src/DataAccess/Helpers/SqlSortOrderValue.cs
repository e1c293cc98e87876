/*
 * Maps the Asc and Desc members of SqlSortOrder to their sort-keyword text from the resource file,
 * in one instance built by the static constructor. OrderByContainer appends the result after the
 * field name.
 */
using System.Collections.Generic;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers;

public class SqlSortOrderValue
{
    #region Properties

    private readonly Dictionary<SqlSortOrder, string> _sqlSortOrderValues = new Dictionary<SqlSortOrder, string>();

    private static SqlSortOrderValue _instance;

    public static SqlSortOrderValue Instance => _instance;

    #endregion


    #region Constructors

    static SqlSortOrderValue()
    {
        _instance = new SqlSortOrderValue();
    }

    private SqlSortOrderValue()
    {
        _sqlSortOrderValues.Add(SqlSortOrder.Asc, Resources.AscendingSQLSortOrderValue);
        _sqlSortOrderValues.Add(SqlSortOrder.Desc, Resources.DescendingSQLSortOrderValue);
    }

    #endregion


    #region Methods

    public string GetValue(SqlSortOrder sqlSortOrder)
    {
        // Any member other than Asc and Desc throws KeyNotFoundException here.
        return _sqlSortOrderValues[sqlSortOrder];
    }

    #endregion
}
