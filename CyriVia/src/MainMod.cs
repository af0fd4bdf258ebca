using System;
using System.Diagnostics;
using System.IO;

namespace CyriVia
{
    public static class MainMod
    {
        /// <summary>
        /// Chave com que as senhas guardadas são cifradas (CSSL).
        /// </summary>
        public static string bEnc = "Jalridor_Mvo#Enc";

        /// <summary>
        /// Ficheiro que o serviço deixa na pasta das configurações para o RalteNex fechar.
        /// </summary>
        public static string SCMExitFileName = "SCMExit.txt";

        public static bool communicationErrorRetry = false;
        public static int comRetrySeconds = 30;
        public static DateTime lastComRetry = DateTime.Now;

        public static int BoolToInt(bool value)
        {
            return value ? 1 : 0;
        }

        public static bool IntToBool(int value)
        {
            return value != 0;
        }

        /// <summary>
        /// Converte um valor (da base de dados ou texto) em inteiro; nulo ou inválido dá 0.
        /// </summary>
        public static int drint(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            decimal result;
            if (decimal.TryParse(value.ToString(), out result))
            {
                return (int)result;
            }
            return 0;
        }

        public static string String_IsNulo(string value)
        {
            return value ?? "";
        }

        public static string getConfigPath(string appName)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appName);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static string getSQLiteConnectionstr(string dbPath)
        {
            return string.Format("Data Source={0};Version=3;", dbPath.Replace('\\', Path.DirectorySeparatorChar));
        }

        public static string ConnStrManual(string server, string db, string login, string password)
        {
            return string.Format("Data Source={0};Initial Catalog={1};User ID={2};Password={3};", server, db, login, password);
        }

        public static void blobToFile(object blob, string fileName)
        {
            File.WriteAllBytes(fileName, (byte[])blob);
        }

        public static void WriteEventLog(Exception ex, string source, string method, string detail, EventLogEntryType entryType = EventLogEntryType.Error)
        {
            try
            {
                EventLog.WriteEntry(source, string.Format("{0}\r\n{1}\r\n{2}\r\n{3}", method, detail, ex.Message, ex.StackTrace), entryType);
            }
            catch { }
        }

        /// <summary>
        /// Cliente do serviço de actualizações; o endereço vem do endpoint "ActualizacoesSoap" no
        /// .config do programa.
        /// </summary>
        public static wsActualizacoes.ActualizacoesSoapClient BuildWsJalridorActualizacoesClient()
        {
            return new wsActualizacoes.ActualizacoesSoapClient("ActualizacoesSoap");
        }
    }
}
