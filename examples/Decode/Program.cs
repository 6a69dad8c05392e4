/*
 * Prints the decoder's result for each command-line argument, one per line.
 */
using System;
using LicInfoDecoder;

IMLLicInfoDecoder decoder = new LicInfoDecoder.LicInfoDecoder();
foreach (string msgEnc64 in args)
{
    Console.WriteLine(decoder.Decode(msgEnc64));
}
