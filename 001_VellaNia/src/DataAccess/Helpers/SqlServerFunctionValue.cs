/*
 * Maps the Lower and Upper members of SqlServerFunction to their function-name text from the
 * resource file, held in one instance the static constructor creates. WhereClause wraps its table
 * and field in the returned name.
 */
using System.Collections.Generic;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers;

public class SqlServerFunctionValue
{
    #region Properties

    private readonly Dictionary<SqlServerFunction, string> _sqlServerFunctionValues = new Dictionary<SqlServerFunction, string>();
    private static SqlServerFunctionValue _instance;

    public static SqlServerFunctionValue Instance => _instance;

    #endregion


    #region Constructors

    static SqlServerFunctionValue()
    {
        _instance = new SqlServerFunctionValue();
    }

    private SqlServerFunctionValue()
    {
        _sqlServerFunctionValues.Add(SqlServerFunction.Lower, Resources.LowerSqlServerFunctionValue);
        _sqlServerFunctionValues.Add(SqlServerFunction.Upper, Resources.UpperSqlServerFunctionValue);
    }

    #endregion


    #region Methods

    public string GetValue(SqlServerFunction sqlServerFunction)
    {
        // None is not mapped. WhereClause checks for None before calling, since looking it up here
        // would throw KeyNotFoundException.
        return _sqlServerFunctionValues[sqlServerFunction];
    }

    #endregion
}
