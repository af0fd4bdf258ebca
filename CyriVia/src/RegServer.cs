using System.Data;
using System.Data.SQLite;
using System.Text;
using JalridorComUtils;

namespace CyriVia
{
    /// <summary>
    /// Um servidor registado na tabela Servers do ficheiro de configurações.
    /// </summary>
    public class RegServer
    {
        private string mConfigPath = "";

        public int NumRegisto { get; set; }
        public string Server { get; set; } = "";
        public string Login { get; set; } = "";
        public string Password { get; set; } = "";
        public string DB { get; set; } = "";
        public int EmpresaParada { get; set; }
        public string EmpresaParadaErrorDesc { get; set; } = "";
        public string DBDescription { get; set; } = "";

        /// <summary>
        /// Servidor e base de dados, sem espaços e em minúsculas, juntos sem separador: a mesma
        /// forma da keyEmpresa do AppCom e da KeyEmpresa do cEmpresa.
        /// </summary>
        public string Key { get => string.Format("{0}{1}", Server.Trim().ToLower(), DB.Trim().ToLower()); }

        public RegServer(string configPath)
        {
            mConfigPath = configPath;
        }

        /// <summary>
        /// Insere (NumRegisto 0) ou altera o registo; a senha é gravada cifrada com MainMod.bEnc,
        /// como o ServiceConfig.RefreshConfig a decifra.
        /// </summary>
        public void Save()
        {
            SQLiteConnection sqLiteConn = new SQLiteConnection(MainMod.getSQLiteConnectionstr(mConfigPath));
            try
            {
                sqLiteConn.Open();
                SQLiteCommand sqCmd = new SQLiteCommand();
                sqCmd.Connection = sqLiteConn;
                StringBuilder sb = new StringBuilder();
                if (NumRegisto == 0)
                {
                    sb.AppendLine("Insert Into Servers (Server, Login, Password, DB, EmpresaParada, EmpresaParadaErrorDesc) ");
                    sb.AppendLine("values (@Server, @Login, @Password, @DB, 0, '')");
                }
                else
                {
                    sb.AppendLine("Update Servers Set Server=@Server, Login=@Login, Password=@Password, DB=@DB ");
                    sb.AppendLine("Where NumRegisto=@NumRegisto");
                }
                sqCmd.CommandText = sb.ToString();
                sqCmd.Parameters.Add("@Server", DbType.String).Value = Server;
                sqCmd.Parameters.Add("@Login", DbType.String).Value = Login;
                sqCmd.Parameters.Add("@Password", DbType.String).Value = new CSSL().Encrypt(Password, MainMod.bEnc);
                sqCmd.Parameters.Add("@DB", DbType.String).Value = DB;
                sqCmd.Parameters.Add("@NumRegisto", DbType.Int64).Value = NumRegisto;
                sqCmd.ExecuteNonQuery();
                if (NumRegisto == 0)
                {
                    sqCmd.CommandText = "Select last_insert_rowid()";
                    NumRegisto = MainMod.drint(sqCmd.ExecuteScalar());
                }
                sqCmd.Dispose();
            }
            finally
            {
                sqLiteConn.Close();
                sqLiteConn.Dispose();
            }
        }
    }
}
