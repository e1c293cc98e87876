/*
 * Constant window titles, one for refunds and one for adjustments.
 */
namespace VellaNia.Activities.Views.Models
{
    /// <summary>
    /// Window titles.
    /// </summary>
    public static class Titles
    {
        public const string RefundTitle = "Refund";
        public const string AdjustmentTitle = "Adjustment";
    }
}
