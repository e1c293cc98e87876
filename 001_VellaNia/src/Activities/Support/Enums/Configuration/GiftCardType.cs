/*
 * Kinds of gift card operation the configuration can name, including reloads and balance
 * inquiries.
 */
namespace VellaNia.Activities.Support.Enums.Configuration
{
    public enum GiftCardType
    {
        PreValued,
        OpenValued,
        Reload,
        StoredValueRefund,
        StoredValueUnload,
        BalanceInquiry
    }
}
