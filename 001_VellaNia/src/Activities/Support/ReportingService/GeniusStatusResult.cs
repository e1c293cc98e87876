/*
 * Describes a device status reply read from XML whose root element is StatusResult. Each child
 * element is mapped by name onto a string property, and AdditionalParameters is nested as an
 * AdditionalResultParameters object. XmlSerializer fills the object through the public getters and
 * setters, so every serialized property needs both. An element missing from the XML leaves its
 * property null.
 */
namespace VellaNia.Activities.Support.ReportingService {
    using System.Xml.Serialization;

    /// <summary>
    /// XmlSerializer rejects a document whose root element is not StatusResult when deserializing
    /// into this type.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("StatusResult")]
    public class GeniusStatusResult  {

        /// <summary>
        /// The backing fields hold values exactly as read; unlike AmountDetails, the setters raise
        /// no change notification and make no checks.
        /// </summary>
        private string statusField;

        private string currentScreenField;

        private string responseMessageField;

        private string serialNumberField;

        private string applicationVersionField;

        private string oSVersionField;

        private AdditionalResultParameters additionalParametersField;

        /// <summary>
        /// Status is raw text rather than an enum, so an unknown value still deserializes without
        /// error and callers must interpret the string themselves.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Status")]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CurrentScreen")]
        public string CurrentScreen {
            get {
                return this.currentScreenField;
            }
            set {
                this.currentScreenField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ResponseMessage")]
        public string ResponseMessage {
            get {
                return this.responseMessageField;
            }
            set {
                this.responseMessageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SerialNumber")]
        public string SerialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ApplicationVersion")]
        public string ApplicationVersion {
            get {
                return this.applicationVersionField;
            }
            set {
                this.applicationVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OSVersion")]
        public string OSVersion {
            get {
                return this.oSVersionField;
            }
            set {
                this.oSVersionField = value;
            }
        }

        /// <summary>
        /// This is null when the reply omits AdditionalParameters, so callers must check it before
        /// reading PaymentDataCaptured or RemoveEMVCard.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalParameters")]
        public AdditionalResultParameters AdditionalParameters {
            get {
                return this.additionalParametersField;
            }
            set {
                this.additionalParametersField = value;
            }
        }
    }
}
