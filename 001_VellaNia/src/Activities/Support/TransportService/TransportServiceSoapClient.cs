using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace VellaNia.Activities.Support.TransportService {
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TransportServiceSoapClient : ClientBase<TransportServiceSoap>, TransportServiceSoap {
		public TransportServiceSoapClient() {
		}
		public TransportServiceSoapClient(string endpointConfigurationName) : base(endpointConfigurationName) {
		}
		public TransportServiceSoapClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress) {
		}
		public TransportServiceSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress) {
		}
		public TransportServiceSoapClient(Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress) {
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		 CreateTransactionResponse TransportServiceSoap.CreateTransaction(CreateTransactionRequest request) {
			return base.Channel.CreateTransaction(request);
		}
		public TransportResponse CreateTransaction(string merchantName, string merchantSiteId, string merchantKey, TransportRequest request) {
			CreateTransactionRequest inValue = new CreateTransactionRequest();
			inValue.Body = new CreateTransactionRequestBody();
			inValue.Body.merchantName = merchantName;
			inValue.Body.merchantSiteId = merchantSiteId;
			inValue.Body.merchantKey = merchantKey;
			inValue.Body.request = request;
			CreateTransactionResponse retVal = ((TransportServiceSoap)this).CreateTransaction(inValue);
			return retVal.Body.CreateTransactionResult;
		}
	}
}
