using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceProcess;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MelveTro
{
    //precisa obrigatoriamente do NAMESPACE
    [ServiceContract(Namespace = "http://pt.jalridor.mvo")]
    public interface AppComInterface
    {
        /// <summary>
        ///   Called by the MVO.COM DLL to hand off control from .NET to the service.
        /// </summary>
        [OperationContract()] int ProcessRecords(string SQLServer, string DbName, string Uid);

        /// <summary>
        ///   Called by the MVO.COM DLL to determine the current state of the service.
        /// </summary>
        [OperationContract()] int ComEnabled(string SQLServer, string DbName);

        /// <summary>
        /// Every operation carries an OperationContract attribute; a member without one would not
        /// be exposed on the ServiceContract, so the desktop side could not call it.
        /// </summary>
        [OperationContract()] string TestSinglePack(string toPing);

        /// <summary>
        /// Returns only a bool, so callers learn success or failure but no reason.
        /// </summary>
        [OperationContract()] bool ChangePwd(string SQLServer, string DbName, string newPwd);

        /// <summary>
        /// Takes a host separately from the SQL Server and database names.
        /// </summary>
        [OperationContract()] bool DownloadMasterData(string host, string SQLServer,
                        string DbName, string EsquemaCodigoProduto, string ProdutoFiltrar);
    }
}
