/*
 * Assembles a WHERE clause from a required initial WhereClause plus later ones, appended in order
 * by the chainable AddWhereClause. ToString writes the WHERE keyword and then each clause,
 * prefixing later ones with their conditional text. Each clause is followed by a parameter named
 * after its field, unless it tests IS NULL or IS NOT NULL.
 */
using System;
using System.Collections.Generic;
using VellaNia.DataAccess.Properties;

namespace VellaNia.DataAccess.Helpers.Where;

public class WhereContainer
{
    private WhereClause _initialWhereClause;
    private LinkedList<WhereClause> _additionalWhereClauses;

    public WhereContainer AddWhereClause(WhereClause additionalClause)
    {
        if (additionalClause != null)
        {
            // Validate(false) demands a non-None Conditional, which ToString needs for the joiner
            // lookup.
            if (additionalClause.Validate(false))
                _additionalWhereClauses.AddLast(additionalClause);
            else
                throw new Exception("The SQL Where Clause is not valid and cannot be added.");
        }
        else
            throw new Exception("The SQL Where Clause cannot be null.");

        return this;
    }

    /// <summary>
    /// The WHERE clause: each comparison is followed by the parameter named after its field
    /// (none after IS NULL and IS NOT NULL).
    /// </summary>
    public override string ToString()
    {
        string result = Resources.WhereKeyword + Resources.SingleSpace + WithParameter(_initialWhereClause);
        foreach (WhereClause clause in _additionalWhereClauses)
            result += Resources.SingleSpace + SqlConditionalValue.Instance.GetValue(clause.Conditional) + Resources.SingleSpace + WithParameter(clause);
        return result.TrimEnd();
    }

    private static string WithParameter(WhereClause clause)
    {
        bool noValue = clause.Comparison == SqlComparison.IsNull || clause.Comparison == SqlComparison.IsNotNull;
        // Parameters reuse FieldName, so two clauses on one field get the same parameter name.
        return clause + (noValue ? "" : Resources.ParameterDesignator + clause.FieldName);
    }


    public WhereContainer(WhereClause initialClause)
    {
        // A null initialClause fails here with NullReferenceException.
        if (initialClause.Validate(true))
        {
            _initialWhereClause = initialClause;

            _additionalWhereClauses = new LinkedList<WhereClause>();
        }
        else
            throw new Exception("The SQL Where Clause is not valid and cannot be added.");
    }
}
