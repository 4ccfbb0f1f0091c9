/*
 * Abstract hash base whose static Create methods use new to hide the HashAlgorithm versions.
 */
#nullable disable
namespace System.Security.Cryptography
{
    public abstract class RIPEMD160 : HashAlgorithm
    {
        protected RIPEMD160() => throw null;
        public static new RIPEMD160 Create() => throw null;
        public static new RIPEMD160 Create(string hashName) => throw null;
    }
}
