namespace VellaNia.Activities.Support.ReportingService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum StatusType {
        
        UNKNOWN,
        
        APPROVED,
        
        FAILED,
        
        DECLINED,
        
        DECLINED_DUPLICATE,
        
        REFERRAL,
    }
}
