using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace VellaNia.Activities.Support.TransportService {
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = false)]
	public class CreateTransactionRequest {
		[MessageBodyMember(Name = "CreateTransaction", Namespace = "http://transport.merchantware.net/v4/", Order = 0)]
		public CreateTransactionRequestBody Body;

		public CreateTransactionRequest() {
		}

		public CreateTransactionRequest(CreateTransactionRequestBody Body) {
			this.Body = Body;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DataContract(Namespace = "http://transport.merchantware.net/v4/")]
	public class CreateTransactionRequestBody {
		[DataMember(EmitDefaultValue = false, Order = 0)]
		public string merchantName;
		[DataMember(EmitDefaultValue = false, Order = 1)]
		public string merchantSiteId;
		[DataMember(EmitDefaultValue = false, Order = 2)]
		public string merchantKey;
		[DataMember(EmitDefaultValue = false, Order = 3)]
		public TransportRequest request;

		public CreateTransactionRequestBody() {
		}

		public CreateTransactionRequestBody(string merchantName, string merchantSiteId, string merchantKey, TransportRequest request) {
			this.merchantName = merchantName;
			this.merchantSiteId = merchantSiteId;
			this.merchantKey = merchantKey;
			this.request = request;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(IsWrapped = false)]
	public class CreateTransactionResponse {
		[MessageBodyMember(Name = "CreateTransactionResponse", Namespace = "http://transport.merchantware.net/v4/", Order = 0)]
		public CreateTransactionResponseBody Body;

		public CreateTransactionResponse() {
		}

		public CreateTransactionResponse(CreateTransactionResponseBody Body) {
			this.Body = Body;
		}
	}
	[DebuggerStepThrough]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[DataContract(Namespace = "http://transport.merchantware.net/v4/")]
	public class CreateTransactionResponseBody {
		[DataMember(EmitDefaultValue = false, Order = 0)]
		public TransportResponse CreateTransactionResult;

		public CreateTransactionResponseBody() {
		}

		public CreateTransactionResponseBody(TransportResponse CreateTransactionResult) {
			this.CreateTransactionResult = CreateTransactionResult;
		}
	}
}
