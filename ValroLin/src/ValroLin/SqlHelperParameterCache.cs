/*
 * GetSpParameterSet keys a process-wide synchronized Hashtable by connection string and procedure
 * name. On a miss, DiscoverSpParameterSet asks the server over a short-lived connection, and the
 * resulting array is kept as a template. Every call, including a hit, returns an
 * element-by-element clone of that template.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

namespace ValroLin
{
    /// <summary>
    /// Discovers a stored procedure's parameters once per connection string and procedure, and
    /// hands out fresh copies, since callers assign values into them and attach them to commands.
    /// </summary>
    public sealed class SqlHelperParameterCache
    {
        private static Hashtable paramCache = Hashtable.Synchronized(new Hashtable());

        private SqlHelperParameterCache()
        {
        }

        /// <summary>
        /// The parameters in the procedure's order, without the return value.
        /// </summary>
        public static SqlParameter[] GetSpParameterSet(string connectionString, string spName)
        {
            // For example, "Server=x;Database=y" and "usp_Save" give the key
            // "Server=x;Database=y:usp_Save". The same server reached through a differently
            // written connection string gets its own entry and its own discovery.
            string hashKey = connectionString + ":" + spName;
            SqlParameter[] cachedParameters = (SqlParameter[])paramCache[hashKey];
            // A discovery that throws stores nothing, so the next call for that key asks the
            // server again.
            if (cachedParameters == null)
            {
                cachedParameters = DiscoverSpParameterSet(connectionString, spName);
                paramCache[hashKey] = cachedParameters;
            }
            SqlParameter[] clonedParameters = new SqlParameter[cachedParameters.Length];
            for (int i = 0; i < cachedParameters.Length; i++)
            {
                clonedParameters[i] = (SqlParameter)((ICloneable)cachedParameters[i]).Clone();
            }
            return clonedParameters;
        }

        private static SqlParameter[] DiscoverSpParameterSet(string connectionString, string spName)
        {
            using (SqlConnection cn = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(spName, cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                SqlCommandBuilder.DeriveParameters(cmd);
                ArrayList discoveredParameters = new ArrayList();
                foreach (SqlParameter p in cmd.Parameters)
                {
                    if (p.Direction != ParameterDirection.ReturnValue)
                    {
                        discoveredParameters.Add(p);
                    }
                }
                // A SqlParameter can belong to only one collection, so the discovered ones are
                // detached here before the command is disposed and the array is cached.
                cmd.Parameters.Clear();
                return (SqlParameter[])discoveredParameters.ToArray(typeof(SqlParameter));
            }
        }
    }
}
