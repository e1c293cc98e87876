/*
 * Result of reading a device variable: a status, the variable's number and its data as text, plus
 * the raw reply.
 */
using VellaNia.Activities.Support.Enums.DeviceInteraction;

namespace VellaNia.Activities.Support.DTO.DeviceInteraction
{
    public class IngenicoGetVariableResponse : IngenicoResponse
    {
        public IngenicoGetVariableStatus Status { get; set; }
        public int VariableNumber { get; set; }
        public string Data { get; set; }
    }
}
