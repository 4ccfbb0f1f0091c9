/*
 * Abstract key base; every concrete subclass must implement the abstract KeySize.
 */
namespace System.IdentityModel.Tokens
{
    public abstract class SecurityKey
    {
        public abstract int KeySize { get; }

        public SecurityKey() => throw null;
    }
}
