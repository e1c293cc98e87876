/*
 * Result of a signature request: a status, the input field involved and a count of data blocks,
 * plus the raw reply.
 */
using VellaNia.Activities.Support.Enums.DeviceInteraction;

namespace VellaNia.Activities.Support.DTO.DeviceInteraction
{
    public class IngenicoSignatureResponse : IngenicoResponse
    {
        public int DataBlockCount { get; set; }
        public IngenicoSignatureResponseStatus Status { get; set; }
        public IngenicoSignatureInputField InputField { get; set; }
    }
}
