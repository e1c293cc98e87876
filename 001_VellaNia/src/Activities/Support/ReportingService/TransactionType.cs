namespace VellaNia.Activities.Support.ReportingService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/genius/10/Reporting")]
    public enum TransactionType {
        
        UNKNOWN,
        
        SALE,
        
        REFUND,
        
        VOID,
        
        FORCE,
        
        AUTHORIZATION,
        
        REPEATSALE,
        
        ADDPOINTS,
        
        ADDVALUE,
        
        BALANCEINQUIRY,
    }
}
