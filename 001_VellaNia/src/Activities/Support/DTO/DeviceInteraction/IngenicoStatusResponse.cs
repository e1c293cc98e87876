/*
 * A device status reply reduced to a single online flag, plus raw text.
 */
namespace VellaNia.Activities.Support.DTO.DeviceInteraction
{
    public class IngenicoStatusResponse : IngenicoResponse
    {
        public bool Online { get; set; }
    }
}
