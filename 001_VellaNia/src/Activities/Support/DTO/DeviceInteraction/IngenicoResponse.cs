/*
 * Base for the device responses, each of which keeps the unparsed reply text here.
 */
namespace VellaNia.Activities.Support.DTO.DeviceInteraction
{
    public class IngenicoResponse
    {
        public string RawResponse { get; set; }
    }
}
