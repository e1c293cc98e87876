/*
 * Holds one WHERE condition and renders the table and field, optionally wrapped in a function,
 * followed by the comparison operator between single spaces. WhereContainer adds the parameter.
 * Validate needs a field name, and for non-initial clauses it also needs a Conditional other than
 * None.
 */
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers.Where;

public class WhereClause
{
    public SqlConditional Conditional { get; set; }
    public SqlServerFunction SqlServerFunction { get; set; }
    public DatabaseTable Table { get; set; }
    public string FieldName { get; set; }
    public SqlComparison Comparison { get; set; }


    public override string ToString()
    {
        // The joiner is not part of the text, so the clause renders whatever its Conditional.
        if (Validate(true))
        {
            string result;
            SqlComparisonValue sqlComparisonValue = SqlComparisonValue.Instance;

            // Enum names are compared as strings, so any member other than None picks the wrapped
            // form.
            if (SqlServerFunction.ToString() != SqlServerFunction.None.ToString())
            {
                SqlServerFunctionValue sqlServerFunctionValue = SqlServerFunctionValue.Instance;

                // When a function is set, it is applied to the table's field.
                result = sqlServerFunctionValue.GetValue(SqlServerFunction) + Resources.FunctionOpenBrace + Table + Resources.DotSeparator + FieldName + Resources.FunctionCloseBrace;
            }
            else
            {
                result = Table + Resources.DotSeparator + FieldName;
            }

            // The trailing space separates the operator from the parameter name that
            // WhereContainer appends.
            result += Resources.SingleSpace + sqlComparisonValue.GetValue(Comparison) + Resources.SingleSpace;

            return result;
        }

        return string.Empty;
    }

    public bool Validate(bool initialClause)
    {
        if (string.IsNullOrEmpty(FieldName))
            return false;

        // A first clause has nothing to join to, so only later clauses must carry a Conditional.
        if (!initialClause)
        {
            if (Conditional.ToString() == SqlConditional.None.ToString())
                return false;
        }

        return true;
    }
}
