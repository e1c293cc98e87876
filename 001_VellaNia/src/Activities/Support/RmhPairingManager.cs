namespace VellaNia.Activities.Support
{
    using System;
    using System.Collections.Generic;
    using VellaNia.Activities.Support.DTO.Configuration;

    /// <summary>
    /// The register's pairing with the payment gateway and the gateway's options.
    /// </summary>
    public static class RmhPairingManager
    {
        /// <summary>
        /// The pairing in force: no loyalty restrictions unless they are set.
        /// </summary>
        public static GatewayPairing Gateway { get; set; } = new GatewayPairing
        {
            LoyaltyOptions = new LoyaltyOptions { MapTenders = new Dictionary<string, string>(), NotRestrictedTenders = new LinkedList<Tender>() }
        };
    }

    public class GatewayPairing
    {
        public LoyaltyOptions LoyaltyOptions { get; set; }
    }

    /// <summary>
    /// Which tenders a loyalty sale may use.
    /// </summary>
    public class LoyaltyOptions
    {
        public bool LoyalytyDemoMode { get; set; }

        /// <summary>
        /// Tender codes of the register mapped to those of the gateway.
        /// </summary>
        public Dictionary<string, string> MapTenders { get; set; }

        public LinkedList<Tender> NotRestrictedTenders { get; set; }
    }
}
