/*
 * Routes each call for a company, given by SQL server and database name, to the matching entry in
 * the shared StaticMembers.Empresas list. Each lookup method builds the same trimmed, lowercase
 * key and scans the list in order. It acts on the first entry whose KeyEmpresa equals that key,
 * and returns a not-found value if none does. Work is delegated to that cEmpresa. ComEnabled only
 * reports a match, and TestSinglePack uses the first entry.
 */
using System;

namespace MelveTro
{
    public class AppCom : AppComInterface
    {
        /// <summary>
        /// SBO - Processa dados enviados pelo Middleware
        /// </summary>
        public int ProcessRecords(string SQLServer, string DbName, string Uid)
        {
            //  indica que o objeto SBO para esta base SQL não foi localizada
            int status = -1;

            // The key is both names trimmed, lowercased and joined with no separator; for example
            // " SRV01 " and "Prod" give "srv01prod". A null argument throws at Trim.
            string keyEmpresa = string.Format("{0}{1}", SQLServer.Trim().ToLower(), DbName.Trim().ToLower());

            for (int i = 0; i < StaticMembers.Empresas.Count; i++)
            {
                cEmpresa empresa = StaticMembers.Empresas[i];
                // Equals is case-sensitive, so a match needs the stored KeyEmpresa in this same
                // trimmed lowercase form.
                if (empresa.KeyEmpresa.Equals(keyEmpresa))
                {
                    empresa.ProcessaPedidos(Uid);
                    status = 1;
                    break;
                }
            }

            // Stays -1 when no company matches; 1 means ProcessaPedidos was called.
            return status;
        }

        /// <summary>
        /// SBO - Mudar a senha da empresa selecionada
        /// </summary>
        public bool ChangePwd(string SQLServer, string DbName, string newPwd)
        {
            bool retorno = false;

            string keyEmpresa = string.Format("{0}{1}", SQLServer.Trim().ToLower(), DbName.Trim().ToLower());

            for (int i = 0; i < StaticMembers.Empresas.Count; i++)
            {
                cEmpresa empresa = StaticMembers.Empresas[i];
                if (empresa.KeyEmpresa.Equals(keyEmpresa))
                {
                    // The result comes from the company, so false means either no match or a
                    // refusal by the company.
                    retorno = empresa.ChangePwd(newPwd);
                    break;
                }
            }

            return retorno;
        }

        /// <summary>
        /// SBO - Realiza download dos dados indicados na empresa selecionada
        /// </summary>
        public bool DownloadMasterData(string host, string SQLServer, string DbName, string EsquemaCodigoProduto, string ProdutoFiltrar)
        {
            bool retorno = false;

            string keyEmpresa = string.Format("{0}{1}", SQLServer.Trim().ToLower(), DbName.Trim().ToLower());

            for (int i = 0; i < StaticMembers.Empresas.Count; i++)
            {
                cEmpresa empresa = StaticMembers.Empresas[i];
                if (empresa.KeyEmpresa.Equals(keyEmpresa))
                {
                    retorno = empresa.DownloadMasterData(EsquemaCodigoProduto, ProdutoFiltrar);
                    break;
                }
            }

            return retorno;
        }

        /// <summary>
        /// SBO - Verifica se a empresa está carregada
        /// </summary>
        /// <returns>
        /// 
        /// 1 - Empresa localizada
        /// -1 - Não conectado 
        /// 
        /// </returns>
        public int ComEnabled(string SQLServer, string DbName)
        {
            //  inicializa como empresa inexistente
            int retorno = -1;

            string keyEmpresa = string.Format("{0}{1}", SQLServer.Trim().ToLower(), DbName.Trim().ToLower());

            for (int i = 0; i < StaticMembers.Empresas.Count; i++)
            {
                cEmpresa empresa = StaticMembers.Empresas[i];
                if (empresa.KeyEmpresa.Equals(keyEmpresa))
                {
                    retorno = 1;
                    break;
                }
            }

            return retorno;
        }

        public string TestSinglePack(string toPing)
        {
            // Expects at least one loaded company, because it reads index 0 without checking
            // Count.
            cEmpresa empresa = StaticMembers.Empresas[0];

            string retorno = "";

            // Echoes toPing back only when the ping succeeds; otherwise the caller gets an empty
            // string.
            if (empresa.PingSP())
            {
                retorno = toPing;
            }

            return retorno;
        }
    }
}
