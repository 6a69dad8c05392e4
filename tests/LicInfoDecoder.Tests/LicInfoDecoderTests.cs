/*
 * Checks one decode end to end: the Base64 argument "bGljZW5jZQ==" is the text "licence", and the
 * result must match the precomputed modular power below.
 */
using System;
using System.Text;
using Xunit;

namespace LicInfoDecoder.Tests
{
    public class LicInfoDecoderTests
    {
        // pow(c, 65537, n) in Python, c = UTF-8 bytes of "licence", n = the modulus of PubKeyXml
        private const string ExpectedHex = "b418a8194d295caf83e1b9702c38463d45cba08b3632aa636cfc2f5f3aea49aecaf7618a82991b5600e9b9ea215c781fc0479a5a60eb30da44deb7d276c4ef9c01c96ebd29725bbd9213fb41303577309940ada2b8ef659bf74334021befc9539ad9ff81afcb1d61d76d06fda93db66517df20171861fe028e6543c0110f0b41";

        [Fact]
        public void DecodeRaisesMessageToPublicExponent()
        {
            IMLLicInfoDecoder decoder = new LicInfoDecoder();

            // UTF-8 turns invalid byte sequences in the expected bytes into replacement
            // characters, so the comparison holds only if the decoder builds its string from the
            // result bytes the same way.
            Assert.Equal(Encoding.UTF8.GetString(Convert.FromHexString(ExpectedHex)), decoder.Decode("bGljZW5jZQ=="));
        }
    }
}
