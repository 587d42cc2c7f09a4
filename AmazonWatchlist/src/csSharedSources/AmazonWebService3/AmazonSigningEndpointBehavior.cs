/*
 * A WCF endpoint behavior that stores an access key id and a secret key. For client endpoints it
 * registers an AmazonSigningMessageInspector built from them; its dispatch, validation and
 * binding-parameter hooks do nothing.
 */
#pragma warning disable CS1591

namespace csSharedSources.AmazonWebService3 {
	using System.Security.Cryptography;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Configuration;
	using System.ServiceModel.Description;
	using System.ServiceModel.Dispatcher;
	using System.Xml.Serialization;

	//Class AmazonSigningEndpointBehavior
	internal class AmazonSigningEndpointBehavior : IEndpointBehavior {
		#region STANDARD_BEHAVIOR_METHODS

		private string accessKeyId = "";
		private string secretKey = "";
		public AmazonSigningEndpointBehavior(string accessKeyId, string secretKey) {
			this.accessKeyId = accessKeyId;
			this.secretKey = secretKey;
		}

		public void ApplyClientBehavior(ServiceEndpoint serviceEndpoint, ClientRuntime clientRuntime) {
			// Each call adds a new inspector instance to the client runtime, so outgoing messages
			// on that endpoint pass through it.
			clientRuntime.MessageInspectors.Add(new AmazonSigningMessageInspector(this.accessKeyId, this.secretKey));
		}

		public void ApplyDispatchBehavior(ServiceEndpoint serviceEndpoint, EndpointDispatcher endpointDispatcher) { }

		public void Validate(ServiceEndpoint serviceEndpoint) { }

		public void AddBindingParameters(ServiceEndpoint serviceEndpoint, BindingParameterCollection bindingParameters) { }

		#endregion
	}
}
