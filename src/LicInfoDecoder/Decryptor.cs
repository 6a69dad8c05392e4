/*
 * Recovers plain bytes from data made with the matching private key by raising it to the public
 * exponent modulo the public modulus. The static constructor loads a fixed public key once and
 * keeps only its modulus and exponent, which Decrypt then uses directly.
 */
using System;
using System.Security.Cryptography;

namespace LicInfoDecoder
{
    public class Decryptor
    {
        /// <summary>
        /// Used only while the type is initialised, to parse the XML key and read out its
        /// parameters.
        /// </summary>
        private static readonly RSACryptoServiceProvider Rsa = new RSACryptoServiceProvider();

        private static readonly string PubKeyXml = "<RSAKeyValue><Modulus>waEsATkJIC/RN/5C6YXtTocGNWJR8YPGC+4mbJRRoeGPAO3Hy2ojjrZTG5llFvxETWlQj63x4KWz//8EAvfKr3f1wAvqe5zTCooIIb0FM2ZU/rragRTQAv/hFo2LRgmSZsqYOnDFp7WFKVrE9QRD3H50uCtVnTIzWgJQZPUfOpU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        private static readonly BigInteger Exponent;
        private static readonly BigInteger Modulus;

        /// <summary>
        /// Runs once before Decrypt's first use; if it throws, every later use of the type fails
        /// with a TypeInitializationException.
        /// </summary>
        static Decryptor()
        {
            try
            {
                //import pubkey xml into the rsacryptoservice
                Rsa.FromXmlString(PubKeyXml);

                // Passing false exports only the public parameters, which is all the XML key
                // holds.
                RSAParameters rsparams = Rsa.ExportParameters(false);

                //set modulus and exponent
                Modulus = new BigInteger(rsparams.Modulus);
                Exponent = new BigInteger(rsparams.Exponent);
            }
            catch (CryptographicException cex)
            {

                throw new Exception("Exception occurred at LoadPublicFromXml(), specified xml file is not a public key.", cex);
            }
            catch (Exception ex)
            {
                throw new Exception("General Exception occurred at LoadPublicFromXml().", ex);
            }
        }

        public static byte[] Decrypt(byte[] encDataBytes)
        {
            BigInteger encdatabi = new BigInteger(encDataBytes); //convert byte array of encrypted data into bigint form
            // The raw public-key operation: the result is the input to the power Exponent, modulo
            // Modulus.
            BigInteger pwbi = encdatabi.modPow(Exponent, Modulus);
            return pwbi.getBytes(); //convert decrypted bigint into byte array
        }
    }
}
