/*
 * Column names for a stored card record linked to a customer, holding the token and its update
 * time, card type, account number, expiry, cardholder name and a version field.
 */
namespace VellaNia.Data.RMS.Models
{
    public class VellaNiaCardOnFileFieldNames
    {
        public const string Id = "ID";
        public const string CustomerId = "CustomerID";
        public const string AccountToken = "AccountToken";
        public const string AccountTokenLastUpdated = "AccountTokenLastUpdated";
        public const string CardType = "CardType";
        public const string AccountNumber = "AccountNumber";
        public const string AccountExpiration = "AccountExpiration";
        public const string CardholderName = "CardholderName";
        public const string VellaNiaVersion = "VellaNiaVersion";
    }
}
