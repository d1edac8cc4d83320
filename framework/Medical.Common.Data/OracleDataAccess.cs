using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using MySqlConnector;

namespace Medical.Common.Data
{
    /// <summary>
    /// The Oracle-shaped data access of the HIS client, running on MariaDB (sql_mode=ORACLE) through
    /// MySqlConnector. Callers pass Oracle SQL with :name placeholders and OracleParameter objects;
    /// what MariaDB's Oracle mode lacks is bridged in the SQL text here (see SqlBridge.cs).
    /// Connection string: App.config, connectionStrings name "HIS".
    /// </summary>
    public static class OracleDataAccess
    {
        // The transaction opened by BeginTransaction: every following call on this thread runs in it until
        // Commit/Rollback. Adapters handed back by ExecuteUpdatableDataSet/UpdateByQuerySql keep a connection of their own.
        [ThreadStatic] static MySqlConnection txConn;
        [ThreadStatic] static MySqlTransaction tx;

        static string ConnectionString
        {
            get
            {
                var cs = ConfigurationManager.ConnectionStrings["HIS"];
                if (cs == null) throw new ConfigurationErrorsException("App.config has no connection string named \"HIS\".");
                return cs.ConnectionString;
            }
        }

        public static DataSet ExecuteDataSet(string sql) { return ExecuteDataSet(sql, new DbParameter[0]); }

        public static DataSet ExecuteDataSet(string sql, params DbParameter[] parameters)
        {
            var ds = Fill(sql, parameters, new DataSet(), null);
            if (ds.Tables.Count == 0) ds.Tables.Add();
            return ds;
        }

        /// <summary>Fills (appends to) table tableName of the given DataSet.</summary>
        public static DataSet ExecuteDataSet(string sql, DataSet ds, string tableName)
        {
            return Fill(sql, null, ds ?? new DataSet(), tableName);
        }

        public static void ExecuteUpdatableDataSet(string sql, string tableName, ref DataSet ds, ref DataAdapter adapter)
        {
            ExecuteUpdatableDataSet(sql, null, tableName, ref ds, ref adapter);
        }

        /// <summary>Fills (appends to) ds.Tables[tableName] and hands back an adapter with a command builder,
        /// so that a later adapter.Update(ds, tableName) writes the changes back.</summary>
        public static void ExecuteUpdatableDataSet(string sql, DbParameter[] parameters, string tableName, ref DataSet ds, ref DataAdapter adapter)
        {
            if (ds == null) ds = new DataSet();
            var a = Adapter(sql, parameters);
            a.Fill(ds, tableName);
            adapter = a;
        }

        /// <summary>Writes the pending changes of ds.Tables[tableName] to the table that selectSql reads.</summary>
        public static void UpdateByQuerySql(string selectSql, DbParameter[] parameters, string tableName, ref DataSet ds, ref DataAdapter adapter)
        {
            var a = Adapter(selectSql, parameters);
            adapter = a;
            if (ds != null && ds.Tables.Contains(tableName)) a.Update(ds, tableName);
        }

        public static int ExecuteNoneQuery(string sql) { return ExecuteNoneQuery(sql, new DbParameter[0]); }

        /// <summary>Returns the number of rows affected. A PL/SQL block runs inside a transaction of its own
        /// (unless BeginTransaction opened one), so its EXCEPTION ... ROLLBACK undoes all it did.</summary>
        public static int ExecuteNoneQuery(string sql, params DbParameter[] parameters)
        {
            var cmd = SqlBridge.Command(sql, Values(parameters));
            return Run(SqlBridge.IsBlock(cmd.CommandText), (c, t) => Execute(cmd, c, t));
        }

        /// <summary>Runs every statement in one transaction. On failure rolls back and returns false.</summary>
        public static bool ExecuteTransaction(ArrayList sqlList) { return ExecuteTransaction(sqlList, null); }

        /// <summary>Statement i is bound with dictionary i (keys with or without the leading ':').</summary>
        public static bool ExecuteTransaction(ArrayList sqlList, List<Dictionary<string, object>> parameterList)
        {
            try
            {
                var cmds = new List<MySqlCommand>();
                for (int i = 0; i < sqlList.Count; i++)
                {
                    string sql = Convert.ToString(sqlList[i]);
                    if (string.IsNullOrWhiteSpace(sql)) continue;
                    var p = parameterList != null && i < parameterList.Count ? parameterList[i] : null;
                    cmds.Add(SqlBridge.Command(sql, p));
                }
                return Run(true, (c, t) => { foreach (var cmd in cmds) Execute(cmd, c, t); return true; });
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("OracleDataAccess.ExecuteTransaction: " + ex.Message);
                return false;
            }
        }

        /// <summary>Opens the shared transaction (a stale one left open is rolled back first).</summary>
        public static void BeginTransaction()
        {
            Rollback();
            txConn = new MySqlConnection(ConnectionString);
            txConn.Open();
            tx = txConn.BeginTransaction();
        }

        public static void Commit()
        {
            if (tx == null) return;
            try { tx.Commit(); } finally { Close(); }
        }

        /// <summary>A no-op when no transaction is open.</summary>
        public static void Rollback()
        {
            if (tx == null) return;
            try { tx.Rollback(); } catch (Exception) { } finally { Close(); }
        }

        static void Close()
        {
            var c = txConn;
            tx = null;
            txConn = null;
            if (c != null) c.Dispose();
        }

        // Runs work on the shared transaction when one is open, else on a connection of its own,
        // inside a transaction of its own when atomic (disposing it uncommitted rolls back).
        static T Run<T>(bool atomic, Func<MySqlConnection, MySqlTransaction, T> work)
        {
            if (tx != null) return work(txConn, tx);
            using (var conn = new MySqlConnection(ConnectionString))
            {
                conn.Open();
                using (var t = atomic ? conn.BeginTransaction() : null)
                {
                    var r = work(conn, t);
                    if (t != null) t.Commit();
                    return r;
                }
            }
        }

        static int Execute(MySqlCommand cmd, MySqlConnection c, MySqlTransaction t)
        {
            cmd.Connection = c;
            cmd.Transaction = t;
            return cmd.ExecuteNonQuery();
        }

        static DataSet Fill(string sql, DbParameter[] parameters, DataSet ds, string tableName)
        {
            var cmd = SqlBridge.Command(sql, Values(parameters));
            return Run(false, (c, t) =>
            {
                cmd.Connection = c;
                cmd.Transaction = t;
                using (var a = new MySqlDataAdapter(cmd))
                {
                    if (tableName == null) a.Fill(ds); else a.Fill(ds, tableName);
                }
                return ds;
            });
        }

        static MySqlDataAdapter Adapter(string sql, DbParameter[] parameters)
        {
            var cmd = SqlBridge.Command(sql, Values(parameters));
            cmd.Connection = new MySqlConnection(ConnectionString);
            var a = new MySqlDataAdapter(cmd);
            // Rows are found by primary key alone (every table written back has one).
            new MySqlCommandBuilder(a) { ConflictOption = ConflictOption.OverwriteChanges };
            return a;
        }

        // OracleParameter (or any DbParameter) → name without ':' and a value as Oracle would bind it.
        static IEnumerable<KeyValuePair<string, object>> Values(DbParameter[] parameters)
        {
            if (parameters == null) yield break;
            foreach (var p in parameters)
            {
                if (p == null) continue;
                object v = p.Value;
                string s = v as string;
                // A string bound to a numeric parameter type is sent as a number, as Oracle converts it.
                decimal d;
                if (s != null && IsNumeric(p.DbType) && decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) v = d;
                yield return new KeyValuePair<string, object>(p.ParameterName, v);
            }
        }

        static bool IsNumeric(DbType t)
        {
            switch (t)
            {
                case DbType.Byte: case DbType.SByte: case DbType.Int16: case DbType.Int32: case DbType.Int64:
                case DbType.UInt16: case DbType.UInt32: case DbType.UInt64: case DbType.Decimal: case DbType.Double:
                case DbType.Single: case DbType.Currency: case DbType.VarNumeric:
                    return true;
                default:
                    return false;
            }
        }
    }
}
