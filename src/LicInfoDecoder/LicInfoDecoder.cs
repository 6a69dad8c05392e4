/*
 * Makes the decoding available to COM clients under a fixed ProgId: the base64 text becomes bytes,
 * goes through Decryptor, and is read back as UTF-8 text.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;


namespace LicInfoDecoder
{
    [
    Guid("FDD7E1B4-6DFC-450D-AEB4-C2D92AB0A14E"),
    ProgId("LicInfoDecoder.LicInfoDecoder"),
    ClassInterface(ClassInterfaceType.None),
    ComDefaultInterface(typeof(IMLLicInfoDecoder)),
    ComVisible(true),
    ]
    public class LicInfoDecoder : IMLLicInfoDecoder
    {
        public string Decode(string msgEnc64)
        {
            // Malformed base64 makes this throw a FormatException before any decryption runs.
            byte[] dataBytes = Convert.FromBase64String(msgEnc64);
            byte[] plainDataBytes = Decryptor.Decrypt(dataBytes);
            return Encoding.UTF8.GetString(plainDataBytes);
        }
    }
}
