using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace VellaNia.DataAccess.Properties;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal class Resources
{
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
        get
        {
            if (ReferenceEquals(resourceMan, null))
            {
                ResourceManager temp = new ResourceManager("VellaNia.DataAccess.Properties.Resources", typeof(Resources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
        get { return resourceCulture; }
        set { resourceCulture = value; }
    }

    internal static string AllDesignator => ResourceManager.GetString("AllDesignator", resourceCulture);

    internal static string AndSQLConditionalValue => ResourceManager.GetString("AndSQLConditionalValue", resourceCulture);

    internal static string AscendingSQLSortOrderValue => ResourceManager.GetString("AscendingSQLSortOrderValue", resourceCulture);

    internal static string AssignmentKeyword => ResourceManager.GetString("AssignmentKeyword", resourceCulture);

    internal static string BatchTableName => ResourceManager.GetString("BatchTableName", resourceCulture);

    internal static string VellaNiaCardOnFileTableName => ResourceManager.GetString("VellaNiaCardOnFileTableName", resourceCulture);

    internal static string VellaNiaConfigurationTableName => ResourceManager.GetString("VellaNiaConfigurationTableName", resourceCulture);

    internal static string VellaNiaPaymentAdjustmentTableName => ResourceManager.GetString("VellaNiaPaymentAdjustmentTableName", resourceCulture);

    internal static string VellaNiaPaymentTableName => ResourceManager.GetString("VellaNiaPaymentTableName", resourceCulture);

    internal static string CommaSeparator => ResourceManager.GetString("CommaSeparator", resourceCulture);

    internal static string ConfigurationTableName => ResourceManager.GetString("ConfigurationTableName", resourceCulture);

    internal static string CountKeyword => ResourceManager.GetString("CountKeyword", resourceCulture);

    internal static string CustomButtonsTableName => ResourceManager.GetString("CustomButtonsTableName", resourceCulture);

    internal static string DailySalesTableName => ResourceManager.GetString("DailySalesTableName", resourceCulture);

    internal static string DboSchemaName => ResourceManager.GetString("DboSchemaName", resourceCulture);

    internal static string DeletePreamble => ResourceManager.GetString("DeletePreamble", resourceCulture);

    internal static string DescendingSQLSortOrderValue => ResourceManager.GetString("DescendingSQLSortOrderValue", resourceCulture);

    internal static string DotSeparator => ResourceManager.GetString("DotSeparator", resourceCulture);

    internal static string EqualsSQLComparisonValue => ResourceManager.GetString("EqualsSQLComparisonValue", resourceCulture);

    internal static string FromKeyword => ResourceManager.GetString("FromKeyword", resourceCulture);

    internal static string FunctionCloseBrace => ResourceManager.GetString("FunctionCloseBrace", resourceCulture);

    internal static string FunctionOpenBrace => ResourceManager.GetString("FunctionOpenBrace", resourceCulture);

    internal static string GreaterThanOrEqualToSQLComparisonValue => ResourceManager.GetString("GreaterThanOrEqualToSQLComparisonValue", resourceCulture);

    internal static string GreaterThanSQLComparisonValue => ResourceManager.GetString("GreaterThanSQLComparisonValue", resourceCulture);

    internal static string InnerSqlJoinValue => ResourceManager.GetString("InnerSqlJoinValue", resourceCulture);

    internal static string InsertPreamble => ResourceManager.GetString("InsertPreamble", resourceCulture);

    internal static string InSQLComparisonValue => ResourceManager.GetString("InSQLComparisonValue", resourceCulture);

    internal static string IsNotNullSQLComparisonValue => ResourceManager.GetString("IsNotNullSQLComparisonValue", resourceCulture);

    internal static string IsNullSQLComparisonValue => ResourceManager.GetString("IsNullSQLComparisonValue", resourceCulture);

    internal static string ItemTableName => ResourceManager.GetString("ItemTableName", resourceCulture);

    internal static string JoinKeyword => ResourceManager.GetString("JoinKeyword", resourceCulture);

    internal static string LeftSqlJoinValue => ResourceManager.GetString("LeftSqlJoinValue", resourceCulture);

    internal static string LessThanOrEqualToSQLComparisonValue => ResourceManager.GetString("LessThanOrEqualToSQLComparisonValue", resourceCulture);

    internal static string LessThanSQLComparisonValue => ResourceManager.GetString("LessThanSQLComparisonValue", resourceCulture);

    internal static string LowerSqlServerFunctionValue => ResourceManager.GetString("LowerSqlServerFunctionValue", resourceCulture);

    internal static string NamedObjectCloseBrace => ResourceManager.GetString("NamedObjectCloseBrace", resourceCulture);

    internal static string NamedObjectOpenBrace => ResourceManager.GetString("NamedObjectOpenBrace", resourceCulture);

    internal static string NotEqualSQLComparisonValue => ResourceManager.GetString("NotEqualSQLComparisonValue", resourceCulture);

    internal static string OnKeyword => ResourceManager.GetString("OnKeyword", resourceCulture);

    internal static string OrderByKeyword => ResourceManager.GetString("OrderByKeyword", resourceCulture);

    internal static string OrSQLConditionalValue => ResourceManager.GetString("OrSQLConditionalValue", resourceCulture);

    internal static string ParameterDesignator => ResourceManager.GetString("ParameterDesignator", resourceCulture);

    internal static string RegisterTableName => ResourceManager.GetString("RegisterTableName", resourceCulture);

    internal static string ScopeIdentityFunction => ResourceManager.GetString("ScopeIdentityFunction", resourceCulture);

    internal static string SelectExistsPreamble => ResourceManager.GetString("SelectExistsPreamble", resourceCulture);

    internal static string SelectPreamble => ResourceManager.GetString("SelectPreamble", resourceCulture);

    internal static string SetKeyword => ResourceManager.GetString("SetKeyword", resourceCulture);

    internal static string SingleSpace => ResourceManager.GetString("SingleSpace", resourceCulture);

    internal static string StoreTableName => ResourceManager.GetString("StoreTableName", resourceCulture);

    internal static string TenderEntryTableName => ResourceManager.GetString("TenderEntryTableName", resourceCulture);

    internal static string TenderTableName => ResourceManager.GetString("TenderTableName", resourceCulture);

    internal static string TenderTotalsTableName => ResourceManager.GetString("TenderTotalsTableName", resourceCulture);

    internal static string TopKeyword => ResourceManager.GetString("TopKeyword", resourceCulture);

    internal static string TransactionEntryTableName => ResourceManager.GetString("TransactionEntryTableName", resourceCulture);

    internal static string TransactionTableName => ResourceManager.GetString("TransactionTableName", resourceCulture);

    internal static string UpdatePreamble => ResourceManager.GetString("UpdatePreamble", resourceCulture);

    internal static string UpperSqlServerFunctionValue => ResourceManager.GetString("UpperSqlServerFunctionValue", resourceCulture);

    internal static string ValuesKeyword => ResourceManager.GetString("ValuesKeyword", resourceCulture);

    internal static string WhereKeyword => ResourceManager.GetString("WhereKeyword", resourceCulture);

    internal static string WithNoLockKeyword => ResourceManager.GetString("WithNoLockKeyword", resourceCulture);
}
