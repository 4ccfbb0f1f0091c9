/*
 * Concrete RIPEMD160 that overrides the HashAlgorithm hooks: Initialize, HashCore over a byte
 * range, and HashFinal.
 */
#nullable disable
namespace System.Security.Cryptography
{
    public class RIPEMD160Managed : RIPEMD160
    {
        public RIPEMD160Managed() => throw null;
        public override void Initialize() => throw null;

        protected override void HashCore(byte[] rgb, int ibStart, int cbSize) => throw null;
        protected override byte[] HashFinal() => throw null;
    }
}
