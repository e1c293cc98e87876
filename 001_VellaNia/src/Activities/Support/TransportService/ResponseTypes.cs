/*
 * Data contracts for the Transport service's replies; Name and Namespace fix the names used on the
 * wire, so renaming or moving a class leaves the XML unchanged.
 */
namespace VellaNia.Activities.Support.TransportService {
    // The Transport service's data types that TransportRequest and the contract name;
    // TransportResponse has the members its callers read.

    [System.Runtime.Serialization.DataContractAttribute(Name="TransportResponse", Namespace="http://transport.merchantware.net/v4/")]
    public class TransportResponse {
        /// <summary>
        /// With EmitDefaultValue false, a null key is left out when serialized; Order fixes the
        /// sequence TransportKey, ValidationKey, Messages.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string TransportKey { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ValidationKey { get; set; }

        /// <summary>
        /// Stays null when the reply carries no messages element.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string[] Messages { get; set; }
    }

    /// <summary>
    /// With no members, DataContractSerializer drops any content these hold, so they read back
    /// empty.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayColors", Namespace="http://transport.merchantware.net/v4/")]
    public class DisplayColors { }

    [System.Runtime.Serialization.DataContractAttribute(Name="DisplayOptions", Namespace="http://transport.merchantware.net/v4/")]
    public class DisplayOptions { }

    [System.Runtime.Serialization.DataContractAttribute(Name="HealthCareAmountDetails", Namespace="http://transport.merchantware.net/v4/")]
    public class HealthCareAmountDetails { }

    [System.Runtime.Serialization.DataContractAttribute(Name="LoyaltyAmountDetails", Namespace="http://transport.merchantware.net/v4/")]
    public class LoyaltyAmountDetails { }

    [System.Runtime.Serialization.DataContractAttribute(Name="TipDetails", Namespace="http://transport.merchantware.net/v4/")]
    public class TipDetails { }
}
