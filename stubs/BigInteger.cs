// Stand-in for the outside BigInteger class that Decryptor uses: unsigned,
// big-endian bytes in and out, arithmetic handed on to System.Numerics.BigInteger.
using System;

namespace LicInfoDecoder
{
    internal class BigInteger
    {
        private readonly System.Numerics.BigInteger value;

        private BigInteger(System.Numerics.BigInteger value)
        {
            this.value = value;
        }

        public BigInteger(byte[] bigEndian)
        {
            byte[] littleEndian = new byte[bigEndian.Length + 1];
            Array.Copy(bigEndian, littleEndian, bigEndian.Length);
            Array.Reverse(littleEndian, 0, bigEndian.Length);
            value = new System.Numerics.BigInteger(littleEndian);
        }

        public BigInteger modPow(BigInteger exp, BigInteger n)
        {
            return new BigInteger(System.Numerics.BigInteger.ModPow(value, exp.value, n.value));
        }

        public byte[] getBytes()
        {
            byte[] bytes = value.ToByteArray();
            int length = bytes[bytes.Length - 1] == 0 ? bytes.Length - 1 : bytes.Length;
            Array.Resize(ref bytes, length);
            Array.Reverse(bytes);
            return bytes;
        }
    }
}
