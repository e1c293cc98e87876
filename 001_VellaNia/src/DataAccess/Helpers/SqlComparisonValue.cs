/*
 * Maps each listed SqlComparison member to its SQL operator text from the resource file, through
 * one shared instance that the static constructor builds. Callers read Instance and call GetValue.
 * The map is filled only in the private constructor.
 */
using System.Collections.Generic;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers;

public class SqlComparisonValue
{
    #region Properties

    /// <summary>
    /// Keyed by enum member. Add throws ArgumentException on a duplicate key, so each member can be
    /// listed only once below.
    /// </summary>
    private readonly Dictionary<SqlComparison, string> _sqlComparisonValues = new Dictionary<SqlComparison, string>();
    private static SqlComparisonValue _instance;

    public static SqlComparisonValue Instance => _instance;

    #endregion


    #region Constructors

    /// <summary>
    /// The runtime runs this once, before Instance is first read, so callers never see it unset.
    /// </summary>
    static SqlComparisonValue()
    {
        _instance = new SqlComparisonValue();
    }

    private SqlComparisonValue()
    {
        _sqlComparisonValues.Add(SqlComparison.Equals, Resources.EqualsSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.NotEqual, Resources.NotEqualSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.LessThan, Resources.LessThanSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.LessThanOrEqualTo, Resources.LessThanOrEqualToSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.GreaterThan, Resources.GreaterThanSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.GreatherThanOrEqualTo, Resources.GreaterThanOrEqualToSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.IsNull, Resources.IsNullSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.IsNotNull, Resources.IsNotNullSQLComparisonValue);
        _sqlComparisonValues.Add(SqlComparison.In, Resources.InSQLComparisonValue);
    }

    #endregion


    #region Methods

    /// <summary>
    /// Throws KeyNotFoundException for an unmapped member rather than returning null or empty.
    /// </summary>
    public string GetValue(SqlComparison sqlComparison)
    {
        return _sqlComparisonValues[sqlComparison];
    }

    #endregion
}
