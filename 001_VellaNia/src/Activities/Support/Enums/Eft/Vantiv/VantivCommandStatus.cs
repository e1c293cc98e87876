namespace VellaNia.Activities.Support.Enums.Eft.Vantiv
{
    public enum VantivCommandStatus
    {
        NotDefined,

        /// <summary>
        /// The transaction was approved by the Endpoint.
        /// </summary>
        Approved,

        /// <summary>
        /// The transaction was declined by the Endpoint.
        /// </summary>
        Declined,

        /// <summary>
        /// Did not receive a valid response from the Endpoint.
        /// </summary>
        Error,
        Success,
        CommFailure,
        Fail,
        CommunicationsError,
    }
}
