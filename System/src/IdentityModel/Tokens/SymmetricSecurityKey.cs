/*
 * Key built from a byte array, exposed through a virtual Key, with KeySize overridden.
 */
namespace System.IdentityModel.Tokens
{
    public class SymmetricSecurityKey : SecurityKey
    {
        public SymmetricSecurityKey(byte[] key) => throw null;

        public virtual byte[] Key => throw null;
        public override int KeySize => throw null;
    }
}
