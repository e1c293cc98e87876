/*
 * Maps the And and Or members of SqlConditional to their resource text through a single instance
 * built by the static constructor. WhereContainer uses it to join each additional clause to the
 * one before.
 */
using System.Collections.Generic;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers;

public class SqlConditionalValue
{
    #region Properties

    private readonly Dictionary<SqlConditional, string> _sqlConditionalValues = new Dictionary<SqlConditional, string>();
    private static SqlConditionalValue _instance;

    public static SqlConditionalValue Instance => _instance;

    #endregion


    #region Constructors

    static SqlConditionalValue()
    {
        _instance = new SqlConditionalValue();
    }

    private SqlConditionalValue()
    {
        _sqlConditionalValues.Add(SqlConditional.And, Resources.AndSQLConditionalValue);
        _sqlConditionalValues.Add(SqlConditional.Or, Resources.OrSQLConditionalValue);
    }

    #endregion


    #region Methods

    public string GetValue(SqlConditional sqlConditional)
    {
        // None has no entry, so asking for it throws. WhereContainer only accepts additional
        // clauses whose Conditional is not None.
        return _sqlConditionalValues[sqlConditional];
    }

    #endregion
}
