/*
 * Runs SQL text and stored procedures through one static SqlConnection, Trans_conn, which the
 * constructor creates from DataConnection.dbConn, so a DataConnection must have filled that field
 * before a DBTask is built. Each Execute method ends in PrepareCommand, which opens the shared
 * connection when it is not open, binds the static transaction and attaches the parameters. The
 * overloads taking a procedure name and plain values fetch the procedure's parameter array from
 * SqlHelperParameterCache and fill it by position. The connection string and SqlConnection
 * arguments mostly do not choose the connection: commands run on Trans_conn, except in the
 * SqlConnection overload of ExecuteNonQuery, which runs on the connection it is given. Failures
 * are written to DataConnection.errorFile; ExecuteNonQuery lets exceptions reach the caller, while
 * the dataset, scalar and reader methods return null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using Utility;
using System.Windows.Forms;



namespace ValroLin
{
    /// <summary>
    /// Instances hold no state of their own; every field is static, so all instances and all static
    /// calls share one connection and one transaction.
    /// </summary>
    public sealed class DBTask
    {

        /// <summary>
        /// Building an instance is what creates the shared connection; static methods called before
        /// the first instance fail on the null Trans_conn, and those failures are logged.
        /// </summary>
        public DBTask()
        {
            InitConnection();
        }

        #region Connection

        /// <summary>
        /// Path of a config file beside the executable, fixed when the type is first used.
        /// </summary>
        public static string configFile = System.Windows.Forms.Application.StartupPath + @"\LBA.Data.Config";

        public static string dbConn;
        private static NameValueCollection connConfig;
        /// <summary>
        /// Transaction attached to every prepared command; null means commands run outside a
        /// transaction. Whoever sets it must begin it on Trans_conn, because ADO.NET requires a
        /// command's transaction to belong to the command's connection.
        /// </summary>
        public static SqlTransaction transaction;

        /// <summary>
        /// Created once and then kept, so a later change to DataConnection.dbConn does not reach
        /// this connection.
        /// </summary>
        public static SqlConnection Trans_conn = null;

        /// <summary>
        /// Copies the connection string from DataConnection and creates Trans_conn only on the
        /// first call. An error is logged, and the string copied so far is returned.
        /// </summary>
        public string InitConnection()
        {
            try
            {
                dbConn = DataConnection.dbConn;
                if (Trans_conn == null)
                {
                    Trans_conn = new SqlConnection(dbConn);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "InitConnection", ex1.Message);
            }

            return dbConn;
        }


        #endregion Connection

        #region Methods

        /// <summary>
        /// Adds the parameters in array order. An InputOutput parameter with a null Value gets
        /// DBNull.Value, so it is sent as SQL NULL. If one add fails, the error is logged and the
        /// parameters after it are left off the command.
        /// </summary>
        public static void AttachParameters(SqlCommand command, SqlParameter[] commandParameters)
        {
            try
            {
                foreach (SqlParameter p in commandParameters)
                {
                    if ((p.Direction == ParameterDirection.InputOutput) && (p.Value == null))
                    {
                        p.Value = DBNull.Value;
                    }
                    command.Parameters.Add(p);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : AttachParameters", ex1.Message);

            }
        }

        /// <summary>
        /// Copies values by position: value i goes to parameter i, so the values must follow the
        /// procedure's parameter order. The loop is bounded by the parameter count. With 3
        /// parameters and 2 values, the first two are set and reading the third value throws; that
        /// is logged and the third stays unset. Extra values are ignored.
        /// </summary>
        public static void AssignParameterValues(SqlParameter[] commandParameters, object[] parameterValues)
        {
            try
            {
                if ((commandParameters == null) || (parameterValues == null))
                {
                    return;
                }
                for (int i = 0, j = commandParameters.Length; i < j; i++)
                {
                    commandParameters[i].Value = parameterValues[i];
                }
            }
            catch (Exception ex1)
            {
                // Concatenating the arrays writes their type names, not their contents.
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", commandParameters + "=" + parameterValues + ex1.Message);

            }
        }

        /// <summary>
        /// Reopens the shared connection whenever it is not Open, so a connection closed by a
        /// reader is restored on the next call. The connection argument is not consulted; the
        /// command is bound to Trans_conn. Errors are logged and not rethrown, so the caller goes
        /// on to execute the command as far as it got prepared.
        /// </summary>
        public static void PrepareCommand(SqlCommand command, SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            try
            {
                if (Trans_conn.State != System.Data.ConnectionState.Open)
                {
                    Trans_conn.Open();
                }

                command.CommandText = commandText;
                command.Connection = Trans_conn;
                command.CommandType = commandType;


                command.Transaction = transaction;

                if (commandParameters != null)
                {
                    AttachParameters(command, commandParameters);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);

            }
        }


        /// <summary>
        /// The connectionString argument is not passed on; the call runs on the shared connection.
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            return DBTask.ExecuteNonQuery(Trans_conn, commandType, commandText, commandParameters);
        }


        /// <summary>
        /// Looks up and fills the procedure's parameter array only when values are given; without
        /// values the procedure runs with no parameters. Failures are logged and then rethrown to
        /// the caller.
        /// </summary>
        public static int ExecuteNonQuery(string connectionString, string spName, params object[] parameterValues)
        {
            try
            {

                if ((parameterValues != null) && (parameterValues.Length > 0))
                {
                    SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionString, spName);
                    AssignParameterValues(commandParameters, parameterValues);
                    return DBTask.ExecuteNonQuery(connectionString, CommandType.StoredProcedure, spName, commandParameters);
                }
                else
                {
                    return DBTask.ExecuteNonQuery(connectionString, CommandType.StoredProcedure, spName);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                throw;
            }
        }

        /// <summary>
        /// Prepares the command on Trans_conn, then points it at the given connection before
        /// running it. The static transaction stays attached. Returns the affected-row count, which
        /// is -1 for statements that report no count.
        /// </summary>
        public static int ExecuteNonQuery(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
                cmd.Connection = connection;
                int val = cmd.ExecuteNonQuery();
                // Clearing detaches the parameters so the same SqlParameter objects can be added
                // to another command; ADO.NET refuses a parameter that already belongs to another
                // command's collection.
                cmd.Parameters.Clear();
                return val;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the shared connection up front. Any failure returns null, so callers must check
        /// for null rather than catch.
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            try
            {
                if (Trans_conn.State != System.Data.ConnectionState.Open)
                {
                    Trans_conn.Open();
                }

                return DBTask.ExecuteDataset(Trans_conn, commandType, commandText, commandParameters);
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// Same lookup-and-fill steps as the value-based ExecuteNonQuery, but a failure yields null
        /// instead of an exception.
        /// </summary>
        public static DataSet ExecuteDataset(string connectionString, string spName, params object[] parameterValues)
        {
            try
            {
                if ((parameterValues != null) && (parameterValues.Length > 0))
                {
                    SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionString, spName);
                    AssignParameterValues(commandParameters, parameterValues);
                    return DBTask.ExecuteDataset(connectionString, CommandType.StoredProcedure, spName, commandParameters);
                }
                else
                {
                    return DBTask.ExecuteDataset(connectionString, CommandType.StoredProcedure, spName);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// The connection argument is set aside in favour of Trans_conn. Because that connection is
        /// already open, Fill leaves it open afterwards. The DataSet gets one table per result set.
        /// </summary>
        public static DataSet ExecuteDataset(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, Trans_conn, commandType, commandText, commandParameters);
                SqlDataAdapter da = new SqlDataAdapter(cmd);

                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                return ds;

            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : ExecuteDataset", ex1.Message);
                return null;
            }
        }

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {

            try
            {
                if (Trans_conn.State != System.Data.ConnectionState.Open)
                {
                    Trans_conn.Open();
                }
                return DBTask.ExecuteScalar(Trans_conn, commandType, commandText, commandParameters);
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : ExecuteScalar", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// Same lookup-and-fill steps; null on failure.
        /// </summary>
        public static object ExecuteScalar(string connectionString, string spName, params object[] parameterValues)
        {
            try
            {
                if ((parameterValues != null) && (parameterValues.Length > 0))
                {
                    SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionString, spName);
                    AssignParameterValues(commandParameters, parameterValues);
                    return DBTask.ExecuteScalar(connectionString, CommandType.StoredProcedure, spName, commandParameters);
                }
                else
                {
                    return DBTask.ExecuteScalar(connectionString, CommandType.StoredProcedure, spName);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : ExecuteScalar", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null for an empty result. Since errors
        /// also return null, a null result does not by itself tell the two cases apart.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                PrepareCommand(cmd, Trans_conn, commandType, commandText, commandParameters);
                Object retval = cmd.ExecuteScalar();
                cmd.Parameters.Clear();
                return retval;
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : ExecuteScalar", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// The reader runs on Trans_conn with CommandBehavior.CloseConnection, so closing the
        /// reader closes the shared connection; the next PrepareCommand reopens it. The caller owns
        /// the returned reader and must close it.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connString, CommandType cmdType, string cmdText, params SqlParameter[] cmdParms)
        {

            try
            {
                SqlCommand cmd = new SqlCommand();
                SqlConnection conn = new SqlConnection(connString);

                try
                {
                    PrepareCommand(cmd, Trans_conn, cmdType, cmdText, cmdParms);
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    cmd.Parameters.Clear();
                    return rdr;
                }
                catch
                {
                    conn.Close();

                    throw;
                }
            }

            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// Same lookup-and-fill steps, returning a reader on the shared connection or null on
        /// failure.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, string spName, params object[] parameterValues)
        {
            try
            {
                if ((parameterValues != null) && (parameterValues.Length > 0))
                {
                    SqlParameter[] commandParameters = SqlHelperParameterCache.GetSpParameterSet(connectionString, spName);
                    AssignParameterValues(commandParameters, parameterValues);
                    return DBTask.ExecuteReader(connectionString, CommandType.StoredProcedure, spName, commandParameters);
                }
                else
                {


                    return DBTask.ExecuteReader(connectionString, CommandType.StoredProcedure, spName);
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                return null;
            }
        }

        /// <summary>
        /// Behaves like the connection-string overload. On failure it closes the connection
        /// argument, not Trans_conn, before the error is logged and null is returned.
        /// </summary>
        public static SqlDataReader ExecuteReader(SqlConnection connection, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                try
                {
                    PrepareCommand(cmd, Trans_conn, commandType, commandText, commandParameters);
                    SqlDataReader rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    cmd.Parameters.Clear();
                    return rdr;

                }
                catch
                {
                    connection.Close();
                    throw;
                }
            }
            catch (Exception ex1)
            {
                ErrorLog.WriteToFile(DataConnection.errorFile, "DBTask : GetSpParameterSet", ex1.Message);
                return null;
            }
        }
        #endregion
    }
}
