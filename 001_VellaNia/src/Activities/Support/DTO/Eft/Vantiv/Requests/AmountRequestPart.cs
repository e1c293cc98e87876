/*
 * Holds the money values of a request as strings. When assigned to another request's Amount, it
 * serializes as that element's Purchase, Gratuity and CashBack children. The values are written
 * verbatim, so the caller decides their decimal format.
 */
using System.Xml.Serialization;

namespace VellaNia.Activities.Support.DTO.Eft.Vantiv.Requests
{
    public class AmountRequestPart
    {
        /// <summary>
        /// The amounts are kept as strings rather than numbers, so whatever text the caller sets is
        /// what appears in the XML.
        /// </summary>
        private string purchase;
        private string gratuity;
        private string cashBack;
        private bool gratuitySpecified;
        private bool cashBackSpecified;

        [XmlElement("Purchase")]
        public string Purchase
        {
            get
            {
                return this.purchase;
            }
            set
            {
                this.purchase = value;
            }
        }
        [XmlElement("Gratuity")]
        public string Gratuity
        {
            get
            {
                return this.gratuity;
            }
            set
            {
                this.gratuity = value;
            }
        }
        [XmlElement("CashBack")]
        public string CashBack
        {
            get
            {
                return this.cashBack;
            }
            set
            {
                this.cashBack = value;
            }
        }

        /// <summary>
        /// The getter returns true, so the serializer's Specified check never holds back a non-null
        /// Gratuity.
        /// </summary>
        [XmlIgnore]
        public bool GratuitySpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.gratuitySpecified = value;
            }
        }
        /// <summary>
        /// Follows the same pattern as GratuitySpecified, here applied to CashBack.
        /// </summary>
        [XmlIgnore]
        public bool CashBackSpecified
        {
            get
            {
                return true;
            }
            set
            {
                this.cashBackSpecified = value;
            }
        }
    }
}
