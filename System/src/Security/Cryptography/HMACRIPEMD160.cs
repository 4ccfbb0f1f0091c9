/*
 * HMAC subclass that can be constructed with or without a byte-array key.
 */
namespace System.Security.Cryptography
{
    public class HMACRIPEMD160 : HMAC
    {
        public HMACRIPEMD160() => throw null;
        public HMACRIPEMD160(byte[] key) => throw null;
    }
}
