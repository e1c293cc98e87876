namespace VellaNia.Activities.Support.TransportService {
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryMode", Namespace="http://transport.merchantware.net/v4/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum EntryMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Keyed = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Swiped = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        KeyedSwiped = 3,
    }
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://transport.merchantware.net/v4/", ConfigurationName="TransportService.TransportServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface TransportServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://transport.merchantware.net/v4/CreateTransaction", ReplyAction="*")]
        CreateTransactionResponse CreateTransaction(CreateTransactionRequest request);
    }
}
