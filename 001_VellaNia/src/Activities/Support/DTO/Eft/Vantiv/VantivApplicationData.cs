/*
 * Holds six string values under their short names, each starting as an empty string, so a fresh
 * instance returns no nulls until a caller assigns one.
 */
namespace VellaNia.Activities.Support.DTO.Eft.Vantiv
{
    public class VantivApplicationData
    {
        public string AID { get; set; } = "";
        
        public string TVR { get; set; } = "";
        
        public string IAD { get; set; } = "";
        
        public string TSI { get; set; } = "";
        
        public string ARC { get; set; } = "";
            
        public string CVM { get; set; } = "";
    }
}
