/*
 * Keeps the service settings and a list of registered database servers in a local SQLite file. The
 * constructor builds the file path and creates the file if it is absent. It then brings the schema
 * up to date through UpdateLocalDB and loads state with RefreshConfig. RefreshConfig rebuilds the
 * WCF settings and the server list from the WcfConfig and Servers tables. SaveWcFConfig writes the
 * settings back, DeleteServer removes a row and its list entry, and SetEmpresaParada updates two
 * status columns. Apart from UpdateLocalDB, each method that touches the database opens and closes
 * its own connection from the stored connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.ServiceModel;
using System.Text;
using JalridorComUtils;

namespace CyriVia
{
    public class ServiceConfig
    {
        private string mConfigPath = "";
        private string mConnectionString = "";
        /// <summary>
        /// Set to true by RefreshConfig only when the Servers table returned at least one row.
        /// </summary>
        private bool mPassaConfig = false;
        private string mWcfServerName = "";
        private int mWcfPortNumber = 0;
        private int mRequestLog = 0;
        private string mJalridorURL = "";
        /// <summary>
        /// Rebuilt from the Servers table on every RefreshConfig, so entries added here without
        /// saving are lost on the next refresh.
        /// </summary>
        private List<RegServer> mServers;

        public string wcfServerName { get => mWcfServerName; set => mWcfServerName = value; }
        public int wcfPortNumber { get => mWcfPortNumber; set => mWcfPortNumber = value; }
        public int RequestLog { get => mRequestLog; set => mRequestLog = value; }
        public string JalridorURL { get => mJalridorURL; set => mJalridorURL = value; }
        public List<RegServer> Servers { get => mServers; set => mServers = value; }
        public bool PassaConfig { get => mPassaConfig; }
        public string ConfigPath { get => mConfigPath; }
        public string ConnectionString { get => mConnectionString; }

        /// <summary>
        /// Writes the stop flag and error text to every Servers row whose Server and DB both match.
        /// Zero matches is not an error. Any exception from opening or executing is caught and
        /// discarded, so this method does not throw for database failures.
        /// </summary>
        public void SetEmpresaParada(string server, string db, bool parada, string errorDesc)
        {
            // An empty connection string is the field's initial value; in that case the method
            // returns before touching the database.
            if (mConnectionString.Trim().Length == 0)
            {
                return;
            }
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                sqLiteConn.Open();
                SQLiteCommand sqCmd = new SQLiteCommand();
                sqCmd.Connection = sqLiteConn;
                sqCmd.Parameters.Add("@Server", DbType.String).Value = server;
                sqCmd.Parameters.Add("@DB", DbType.String).Value = db;
                // The column is an integer, so the flag is converted through MainMod.BoolToInt
                // before binding.
                sqCmd.Parameters.Add("@EmpresaParada", DbType.Int16).Value = MainMod.BoolToInt(parada);
                sqCmd.Parameters.Add("@EmpresaParadaErrorDesc", DbType.String).Value = errorDesc;


                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Update Servers set ");
                sb.AppendLine("EmpresaParada = @EmpresaParada, ");
                sb.AppendLine("EmpresaParadaErrorDesc = @EmpresaParadaErrorDesc ");
                sb.AppendLine("Where Server=@Server and DB=@DB");

                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();

            }
            catch { }
            finally
            {
                // Open may have thrown, so Close runs only when the connection actually reached
                // the open state.
                if (sqLiteConn.State == ConnectionState.Open)
                {
                    sqLiteConn.Close();
                }
                sqLiteConn.Dispose();
            }
        }

        public string GetConfigDir()
        {
            return MainMod.getConfigPath("Jalridor_Mvo");
        }

        public ServiceConfig()
        {


            // Creating the list first keeps Servers non-null even if loading fails later.
            mServers = new List<RegServer>();
            mConfigPath = GetConfigDir();

            // The file name is appended to the config directory, for example a directory D gives
            // D\JalridorMvo.db.
            mConfigPath = $"{mConfigPath}\\JalridorMvo.db";
            // Failures while creating the file are ignored here; a missing or unwritable path then
            // surfaces as an exception from Open below.
            try
            {
                if (!File.Exists(mConfigPath))
                {
                    SQLiteConnection.CreateFile(mConfigPath);
                }
            }
            catch { }
            mConnectionString = MainMod.getSQLiteConnectionstr(mConfigPath);
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                sqLiteConn.Open();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            try
            {
                // Schema upgrades must run before RefreshConfig, which reads RequestLog,
                // JalridorURL and the EmpresaParada columns.
                UpdateLocalDB(sqLiteConn);
            }
            catch { }
            // This connection is released first because RefreshConfig opens its own.
            sqLiteConn.Close();
            sqLiteConn.Dispose();
            try
            {
                // Exceptions from loading propagate, so construction fails when the tables cannot
                // be read.
                RefreshConfig();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Keeps WcfConfig as a single logical row. With no rows it inserts one; otherwise it
        /// updates. For example, the first save sees a count of 0 and inserts, and every later save
        /// sees 1 and updates.
        /// </summary>
        public void SaveWcFConfig()
        {
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            try
            {
                sqLiteConn.Open();
                SQLiteCommand sqCmd = new SQLiteCommand();
                sqCmd.Connection = sqLiteConn;
                sqCmd.CommandText = "Select Count(NumRegisto) as Contagem from WcfConfig";
                int iNReg = MainMod.drint(sqCmd.ExecuteScalar());
                StringBuilder sb = new StringBuilder();
                if (iNReg == 0)
                {
                    sb.AppendLine("Insert Into WcfConfig (");
                    sb.AppendLine("ServerName, PortNumber, RequestLog, JalridorURL");
                    sb.AppendLine(") values (");
                    sb.AppendLine("@ServerName, @PortNumber, @RequestLog, @JalridorURL");
                    sb.AppendLine(")");
                }
                else
                {
                    // The update has no Where clause, so every row gets the same values.
                    // RefreshConfig reads only the first row.
                    sb.AppendLine("Update WcfConfig Set ");
                    sb.AppendLine("ServerName =  @ServerName");
                    sb.AppendLine(", PortNumber = @PortNumber");
                    sb.AppendLine(", RequestLog = @RequestLog");
                    sb.AppendLine(", JalridorURL = @JalridorURL");
                }
                sqCmd.CommandText = sb.ToString();
                // Both statement forms use the same four parameter names, so one set of bindings
                // serves either branch.
                sqCmd.Parameters.Add("@ServerName", DbType.String).Value = mWcfServerName;
                sqCmd.Parameters.Add("@PortNumber", DbType.Int32).Value = mWcfPortNumber;
                sqCmd.Parameters.Add("@RequestLog", DbType.Int32).Value = mRequestLog;
                sqCmd.Parameters.Add("@JalridorURL", DbType.String).Value = mJalridorURL;
                sqCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Clears the flag and the list before reading, so an exception part-way leaves them empty
        /// or partially filled and is rethrown to the caller.
        /// </summary>
        public void RefreshConfig()
        {
            mPassaConfig = false;
            mServers = new List<RegServer>();
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            SQLiteDataReader sqReg = null;
            try
            {
                CSSL cTextCrypt = new CSSL();
                sqLiteConn.Open();
                SQLiteCommand sqCmd = new SQLiteCommand();
                sqCmd.Connection = sqLiteConn;
                // The host name and port 8000 are defaults kept when WcfConfig has no row. In that
                // case RequestLog and JalridorURL keep whatever values they held before.
                mWcfServerName = System.Net.Dns.GetHostName();
                mWcfPortNumber = 8000;
                sqCmd.CommandText = "Select * from WcfConfig";
                sqReg = sqCmd.ExecuteReader();
                // Only the first WcfConfig row is read.
                if (sqReg.Read())
                {
                    mWcfServerName = sqReg["ServerName"].ToString();
                    wcfPortNumber = MainMod.drint(sqReg["PortNumber"]);
                    mRequestLog = MainMod.drint(sqReg["RequestLog"]);
                    mJalridorURL = sqReg["JalridorURL"].ToString();
                }
                sqReg.Close();
                // The ordering by Server then DB determines the order of the Servers list.
                sqCmd.CommandText = "Select * from Servers Order By Server, DB";
                sqReg = sqCmd.ExecuteReader();
                while (sqReg.Read())
                {
                    mPassaConfig = true;
                    RegServer vRegServer = new RegServer(mConfigPath);
                    vRegServer.NumRegisto = MainMod.drint(sqReg["NumRegisto"]);
                    vRegServer.Server = sqReg["Server"].ToString();
                    vRegServer.Login = sqReg["Login"].ToString();
                    // Passwords are stored encrypted and decrypted here with CSSL and
                    // MainMod.bEnc, so the in-memory list holds the decrypted text.
                    vRegServer.Password = cTextCrypt.Decrypt(sqReg["Password"].ToString(), MainMod.bEnc);
                    vRegServer.DB = sqReg["DB"].ToString();
                    // These columns exist only after UpdateLocalDB has added them; reading a
                    // missing column would throw.
                    vRegServer.EmpresaParada = MainMod.drint(sqReg["EmpresaParada"]);
                    vRegServer.EmpresaParadaErrorDesc = sqReg["EmpresaParadaErrorDesc"].ToString();
                    mServers.Add(vRegServer);
                }
                sqReg.Close();
                sqReg.Dispose();
                sqCmd.Dispose();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                // Covers exception paths where the reader was opened but not disposed above.
                if (sqReg != null) sqReg.Dispose();
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Deletes the row with this NumRegisto from the database, then drops the first matching
        /// entry from the Servers list. If nothing matches, no row is affected and the list is
        /// unchanged.
        /// </summary>
        public void DeleteServer(int numRegisto)
        {
            SQLiteConnection sqLiteConn = new SQLiteConnection(mConnectionString);
            SQLiteCommand sqCmd = new SQLiteCommand();
            try
            {
                sqLiteConn.Open();
                sqCmd.Connection = sqLiteConn;
                sqCmd.CommandText = "Delete from Servers Where NumRegisto=@NumRegisto";
                sqCmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = numRegisto;
                sqCmd.ExecuteNonQuery();
                // The break right after Remove matters: continuing the foreach over a modified
                // List would make the enumerator throw.
                foreach (RegServer rs in Servers)
                {
                    if (rs.NumRegisto == numRegisto)
                    {
                        Servers.Remove(rs);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            finally
            {
                sqCmd.Dispose();
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
        }

        /// <summary>
        /// Each step runs in its own try with an empty catch. Steps already applied fail, for
        /// example when a table or column already exists, and are skipped. This lets the method run
        /// on every start, and new and old files end with the same schema. The order matters:
        /// tables are created before columns are added, and columns are added before nulls are
        /// backfilled.
        /// </summary>
        private void UpdateLocalDB(SQLiteConnection sqLiteConn)
        {
            SQLiteCommand sqCmd = new SQLiteCommand();
            sqCmd.Connection = sqLiteConn;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Create Table WcfConfig (");
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", ServerName text null COLLATE NOCASE");
                sb.AppendLine(", PortNumber integer null");
                sb.AppendLine(")");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                // SQLite table names are case-insensitive, so WCFConfig and WcfConfig refer to the
                // same table.
                sb.Append("Alter Table WCFConfig Add RequestLog integer null");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Rows that existed before the column was added get 0 instead of null.
                sb.Append("Update WCFConfig set RequestLog = 0 Where RequestLog Is Null ");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Alter Table WCFConfig Add JalridorURL text null COLLATE NOCASE");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Rows without a URL get a default value.
                sb.Append("Update WCFConfig set JalridorURL='https://updates.example/downloads/' Where JalridorURL Is Null ");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                // The base table has no status columns; they are added by the two Alter statements
                // that follow.
                sb.AppendLine("Create Table Servers (");
                sb.AppendLine("NumRegisto integer primary key autoincrement");
                sb.AppendLine(", Server text null");
                sb.AppendLine(", Login text null COLLATE NOCASE");
                sb.AppendLine(", Password text null COLLATE NOCASE");
                sb.AppendLine(", DB text null COLLATE NOCASE");
                sb.AppendLine(")");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Alter Table Servers Add EmpresaParada integer null");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Alter Table Servers Add EmpresaParadaErrorDesc text null collate nocase ");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
            try
            {
                StringBuilder sb = new StringBuilder();
                // Rows created before the status columns existed get a cleared flag and an empty
                // description.
                sb.AppendLine("Update Servers Set EmpresaParada=0, EmpresaParadaErrorDesc ='' Where EmpresaParada Is Null");
                sqCmd.CommandText = sb.ToString();
                sqCmd.ExecuteNonQuery();
            }
            catch { }
        }
    }
}
