namespace VellaNia.Activities.Support.Enums.Eft.Offline
{
    public enum OfflineTransactionStatus
    {
        UnDefined,

        /// <summary>
        /// The transaction has not been sent to the Endpoint.
        /// </summary>
        Unprocessed,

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
        EndpointError,

        /// <summary>
        /// Did not receive a valid response from VX805/ISC250/Engine.
        /// </summary>
        InternalError,

        /// <summary>
        /// Invalid values for one of more fields.
        /// </summary>
        ValidationError,

        /// <summary>
        /// Something happened that we did not expect.
        /// </summary>
        ExceptionOccurred,

        /// <summary>
        /// Error communicating to host
        /// </summary>
        HostCommunicationErro
    }
}
