/*
 * Control with virtual select, insert, update and delete command strings. It can be constructed
 * empty, from a connection string and a select command, or from those two plus a provider name,
 * which comes first, so a caller adding the provider shifts the other arguments right.
 */
#nullable disable
namespace System.Web.UI.WebControls
{
    public class SqlDataSource : Control
    {
        public SqlDataSource() => throw null;
        public SqlDataSource(string connectionString, string selectCommand) => throw null;
        public SqlDataSource(string providerName, string connectionString, string selectCommand) => throw null;

        public virtual string DeleteCommand { get => throw null; set => throw null; }
        public virtual string InsertCommand { get => throw null; set => throw null; }
        public virtual string SelectCommand { get => throw null; set => throw null; }
        public virtual string UpdateCommand { get => throw null; set => throw null; }
    }
}
