namespace VellaNia.Activities.Support.ReportingService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2102.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.merchantwarehouse.com/reward/v1")]
    public enum OperationNameType {
        
        AddPointsForValue,
        
        AddValue,
        
        Redeem,
        
        BalanceInquiry,
    }
}
