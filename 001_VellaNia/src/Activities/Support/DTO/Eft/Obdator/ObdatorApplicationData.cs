/*
 * Groups card application fields as plain strings. Values are stored as assigned, with no parsing
 * or validation.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Obdator
{
    public class ObdatorApplicationData
    {
        public string AID { get; set; }
        public string TVR { get; set; }
        public string IAD { get; set; }
        public string TSI { get; set; }
        public string ARC { get; set; }
        public string CVM { get; set; }
        public string AppLabel { get; set; }
    }
}
