/*
 * Shares hook data between activities through one lazily created instance: the EFT results,
 * connectivity query state, chit receipts and flags about the terminal, database and signature
 * line. Callers read and write the properties of Instance directly, so any value set by one caller
 * is seen by every later caller until it is changed or cleared. The Clear methods set their member
 * to null rather than emptying it, so readers must handle null after a clear.
 */
using System.Collections.Generic;
using VellaNia.Activities.Support.DTO.Eft;
using VellaNia.Activities.Support.DTO.Eft.Helpers.Connectivity;

namespace VellaNia.Activities.Support.DTO.Hooks.Helpers
{
    public class HookDataIntermediary
    {
        /// <summary>
        /// Starts as an empty list from the constructor, but becomes null after ClearEftResults
        /// until something assigns it again.
        /// </summary>
        public LinkedList<EftResult> eftResults;

        public ConnectivityQueryResult ConnectivityQueryResult
        { get; set; }

        public object ConvertedChitReceipts
        { get; set; }

        private static HookDataIntermediary _instance;

        public ChitReceipts ChitReceipts { get; set; }

        public bool ShouldShowSignatureLine
        { get; set; }

        public bool IsTerminalConnected
        { get; set; }

        public bool IsRmsDatabaseOffline
        { get; set; }

        public EftHandlerResult EftHandlerResult
        { get; set; }

        public IConnectivityQueryActivity CheckConnectivityActivity
        { get; set; }

        public void ClearEftResults()
        {
            // Leaves the field null rather than an empty list, so a caller that adds to eftResults
            // afterwards must create the list first.
            this.eftResults = null;
        }

        public void ClearChitReceipts()
        {
            this.ChitReceipts = null;
        }

        public void ClearCheckConnectivityActivity()
        {
            this.CheckConnectivityActivity = null;
        }

        /// <summary>
        /// Private so that Instance is the only way to get an object; every flag starts true before
        /// any caller has set it.
        /// </summary>
        private HookDataIntermediary()
        {
            this.IsTerminalConnected = true;
            this.IsRmsDatabaseOffline = true;
            this.ShouldShowSignatureLine = true;
            this.eftResults = new LinkedList<EftResult>();
        }

        /// <summary>
        /// Builds the shared object on the first read and returns that same object on every later
        /// read.
        /// </summary>
        public static HookDataIntermediary Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new HookDataIntermediary();

                return _instance;
            }
        }
    }
}
