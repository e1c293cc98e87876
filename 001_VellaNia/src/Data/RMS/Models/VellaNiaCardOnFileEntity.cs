/*
 * Maps a card-on-file row to and from records; the row holds a customer id, account token, account
 * number, card type, expiry and holder name. Enum properties are stored as their int values, and
 * AccountExpiration is nullable on both read and write. FillRecord leaves Id out, so the
 * dictionary carries only the data columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using VellaNia.Data.Enums;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class VellaNiaCardOnFileEntity : EntityBase<VellaNiaCardOnFileEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            CustomerId = GetNativeValue<int>(record, "CustomerId");
            AccountToken = GetNativeValue<string>(record, "AccountToken");
            AccountTokenLastUpdated = GetNativeValue<DateTime>(record, "AccountTokenLastUpdated");
            // CardType and VellaNiaVersion are stored as ints and cast back without range checks,
            // so unknown numbers become unnamed enum values.
            CardType = (ObdatorCardType)GetNativeValue<int>(record, "CardType");
            AccountNumber = GetNativeValue<string>(record, "AccountNumber");
            // AccountExpiration is read with GetNullableNativeValue into a DateTime?, unlike
            // AccountTokenLastUpdated, which is a plain DateTime.
            AccountExpiration = GetNullableNativeValue<DateTime>(record, "AccountExpiration");
            CardholderName = GetNativeValue<string>(record, "CardholderName");
            VellaNiaVersion = (VellaNiaPaymentVersion)GetNativeValue<int>(record, "VellaNiaVersion");
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            // Unlike the other entities in this document, Id is not added here.
            record.Add("CustomerId", CustomerId);
            record.Add("AccountToken", AccountToken);
            record.Add("AccountTokenLastUpdated", AccountTokenLastUpdated);
            record.Add("CardType", (int)CardType);
            record.Add("AccountNumber", AccountNumber);
            record.Add("AccountExpiration", AccountExpiration);
            record.Add("CardholderName", CardholderName);
            record.Add("VellaNiaVersion", (int)VellaNiaVersion);
        }

        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                // Parses the value's string form instead of unboxing it, so a boxed long 42 and
                // the string "42" both give 42, where a cast like (int)value would throw for
                // either one. A non-numeric value makes Int32.Parse throw FormatException.
                Id = Int32.Parse(value.ToString());
            }
        }

        public override string IdFieldName
        {
            get
            {
                return "Id";
            }
        }
        #endregion

        /// <summary>
        /// The new modifier hides the Id member inherited from the base class; FillFromRecord and
        /// RecordId use this one.
        /// </summary>
        new public int Id { get; set; }

        public int CustomerId { get; set; }

        public string AccountToken { get; set; }

        public DateTime AccountTokenLastUpdated { get; set; }

        public ObdatorCardType CardType { get; set; }

        public string AccountNumber { get; set; }

        public DateTime? AccountExpiration { get; set; }

        public string CardholderName { get; set; }

        public VellaNiaPaymentVersion VellaNiaVersion { get; set; }
    }
}
