/*
 * Signs each outgoing SOAP request. BeforeSendRequest takes the operation name from the Action
 * header and stamps the current UTC time. It computes an HMAC-SHA256 of the two, keyed with the
 * secret passed to the constructor, and adds key id, time and signature as headers. Replies pass
 * through unchanged.
 */
#pragma warning disable CS1591

namespace csSharedSources.AmazonWebService3 {
	using System;
	using System.Globalization;
	using System.Security.Cryptography;
	using System.ServiceModel;
	using System.ServiceModel.Channels;
	using System.ServiceModel.Dispatcher;
	using System.Text;

	//Class AmazonSigningMessageInspector
	internal class AmazonSigningMessageInspector : IClientMessageInspector {
		private const string SecurityNamespace = "http://security.amazonaws.com/doc/2007-01-01/";

		private string accessKeyId = "";
		private string secretKey = "";

		public AmazonSigningMessageInspector(string accessKeyId, string secretKey) {
			this.accessKeyId = accessKeyId;
			this.secretKey = secretKey;
		}

		/// <summary>
		/// Adds the access key, the UTC time and the signature of operation and time as SOAP headers.
		/// The operation is the last segment of the request's Action.
		/// </summary>
		public object BeforeSendRequest(ref Message request, IClientChannel channel) {
			string action = request.Headers.Action;
			// For an Action "a/b/ItemLookup" this gives "ItemLookup"; with no slash LastIndexOf
			// returns -1, so the whole Action is kept.
			string operation = action.Substring(action.LastIndexOf('/') + 1);
			// The invariant culture keeps ":" as the time separator, and the literal Z matches the
			// UTC clock.
			string timestamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
			string signature;
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(this.secretKey))) {
				signature = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(operation + timestamp)));
			}
			request.Headers.Add(MessageHeader.CreateHeader("AWSAccessKeyId", SecurityNamespace, this.accessKeyId));
			request.Headers.Add(MessageHeader.CreateHeader("Timestamp", SecurityNamespace, timestamp));
			request.Headers.Add(MessageHeader.CreateHeader("Signature", SecurityNamespace, signature));
			// No correlation state is needed, because AfterReceiveReply does nothing with it.
			return null;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState) { }
	}
}
