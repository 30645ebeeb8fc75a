/*
 * Builds a SQL Server connection string from the Params values when constructed and exposes its
 * parts read-only, with ToString returning the whole string. SqlHelper.BaglanTest creates a new
 * builder on every test, so changes to Params take effect at the next connect.
 */
using System.Data.SqlClient;

namespace Common.Tools
{
    class SqlCnnBuilder
    {
        SqlConnectionStringBuilder b;
        public SqlCnnBuilder()
        {
            // A missing server name falls back to (local). A missing database leaves
            // InitialCatalog empty, which lets the server use the login's default database.
            b = new SqlConnectionStringBuilder()
            {
                DataSource = Params.MsSqlSrvName.IsNullOrEmpty() ? "(local)" : Params.MsSqlSrvName,
                InitialCatalog = Params.MsSqlErpDbName.IsNullOrEmpty() ? "" : Params.MsSqlErpDbName
            };
            // Integrated security ignores the stored user ID and password. Otherwise a password is
            // set only together with a user ID.
            if (Params.MsSqlSecurity)
            {
                b.IntegratedSecurity = true;
            }
            else
            {
                if (!Params.MsSqlUserId.IsNullOrEmpty())
                {
                    b.UserID = Params.MsSqlUserId;
                    if (!Params.MsSqlUserPwd.IsNullOrEmpty())
                        b.Password = Params.MsSqlUserPwd;

                }
            }

        }
        public string SrvName
        {
            get { return b.DataSource; }
        }
        public string UserId
        {
            get { return b.UserID; }
        }

        public string UserPwd
        {
            get { return b.Password; }
        }

        public bool Security
        {
            get { return b.IntegratedSecurity; }
        }

        public override string ToString()
        {
            return b.ConnectionString;
        }
    }
}
