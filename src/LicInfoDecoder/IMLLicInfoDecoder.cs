/*
 * Declares the dual COM interface, so clients can call Decode either early-bound or by dispatch
 * ID.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace LicInfoDecoder
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("ACA6AAAD-CD56-44A9-9D62-6207B64953DA")]
    [ComVisible(true)]
    public interface IMLLicInfoDecoder
    {
        [DispId(1)]
        string Decode(string msgEnc64);
    }
}
