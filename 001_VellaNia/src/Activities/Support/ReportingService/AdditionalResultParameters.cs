/*
 * Maps the AdditionalParameters XML element, nested in GeniusStatusResult, onto two string
 * properties through XmlSerializer element names.
 */
namespace VellaNia.Activities.Support.ReportingService {
    using System.Xml.Serialization;

    public class AdditionalResultParameters  {

        private string paymentDataCapturedField;

        private string removeEMVCardField;

        /// <summary>
        /// Kept as a string, so the element text is read as is. No flag or number conversion
        /// happens while deserializing, and an absent element leaves it null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PaymentDataCaptured")]
        public string PaymentDataCaptured {
            get {
                return this.paymentDataCapturedField;
            }
            set {
                this.paymentDataCapturedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("RemoveEMVCard")]
        public string RemoveEMVCard {
            get {
                return this.removeEMVCardField;
            }
            set {
                this.removeEMVCardField = value;
            }
        }
    }
}
