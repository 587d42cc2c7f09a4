/*
 * Checks that AmazonSigningMessageInspector adds the access key, a UTC timestamp and an
 * HMAC-SHA256 signature as SOAP headers in the namespace Ns, where the signature is computed over
 * the operation name followed by the timestamp.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.ServiceModel.Channels;
using System.Text;
using csSharedSources.AmazonWebService3;
using Xunit;

namespace AmazonWatchlist.Tests
{
    public class SigningTests
    {
        const string Ns = "http://security.amazonaws.com/doc/2007-01-01/";

        [Fact]
        public void RequestGetsKeyTimestampAndSignatureOfOperationAndTime()
        {
            // The operation name, ItemLookup, is the last part of this action.
            Message request = Message.CreateMessage(MessageVersion.Soap11, "http://soap.amazon.com/ItemLookup");
            new AmazonSigningMessageInspector("KEY1", "secret").BeforeSendRequest(ref request, null);

            Func<string, string> header = name => request.Headers.GetHeader<string>(name, Ns);
            Assert.Equal("KEY1", header("AWSAccessKeyId"));
            string timestamp = header("Timestamp");
            // The timestamp must have whole seconds and a Z suffix, and it must lie within one
            // minute of the current time.
            DateTime time = DateTime.ParseExact(timestamp, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
            Assert.InRange((DateTime.UtcNow - time).TotalMinutes, -1, 1);
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes("secret")))
            {
                // The expected value is built here the same way: HMAC-SHA256 with the secret as
                // key, over "ItemLookup" plus the timestamp, in Base64.
                Assert.Equal(Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes("ItemLookup" + timestamp))), header("Signature"));
            }
        }
    }
}
