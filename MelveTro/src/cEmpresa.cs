/*
 * Takes pending rows of MVO_Movimentos for one user, sends each to a web service on a background
 * worker, and writes the answer back to the same rows. ProcessaPedidos reads the configuration to
 * pick per-row or grouped selection, then starts one BackgroundWorker per Identifica that is not
 * already in the shared workers list. Empresa_DoWork opens its own connections and runs
 * ProcessActions, and Bw_RunWorkerCompleted removes the list entry again. ProcessActions collects
 * the serial numbers, marks the rows, calls ProcessSinglePack or ProcessBulkPack, stores the
 * result, and polls G188 for grouped sends left at Web_Estado 3. Web_Estado carries the progress
 * between passes: rows at 1 or 2 are picked up again, 3 waits for a result, and 4 holds a stored
 * result.
 */
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using CyriVia;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace MelveTro
{
    public partial class cEmpresa
    {

        /// <summary>
        /// Returns -1 when a stop is requested, when mEmpresaParada is set after the ping, or when
        /// ParamGeral turns MVO control off. Otherwise it returns processados as the row loop left
        /// it. That is 1 when the last row read started a worker or already had one, and 0 when no
        /// rows were read or starting the worker for the last row failed.
        /// </summary>
        public int ProcessaPedidos(string uid)
        {

            // Runs on every pass, before the stop flags are checked.
            clearOldBackgroundWorkers();

            int processados = 0;
            if (this.stopRequested)
            {
                return -1;
            }

            // A failing ping is swallowed so that the pass can still go on to the mEmpresaParada
            // check. That flag is read only after the ping has run.
            try
            {
                SinglePackPing();
            }
            catch
            {
            }

            if (this.mEmpresaParada)
            {
                return -1;
            }

            int NumRegisto = -1;
            string AccaoOriginal = "";

            // Both connections are closed in the finally block below and disposed by the using
            // statements, also on the early return at 78.
            using (var conn = buildConn())
            using (var connProc = buildConn())
            {
                try
                {
                    conn.Open();
                    connProc.Open();

                    // 0 selects the per-row query. It stays 0 when ParamGeral returns no row. Any
                    // non-zero Agrupa value selects the grouped query, but only the value 1
                    // enables the equivalence mapping at 129. With Agrupa = 2, rows are read
                    // grouped but are always processed with Agrupado = 0.
                    var webserviceType = 0;

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;

                    StringBuilder sql = new StringBuilder();
                    // Only the first ParamGeral row is read. Agrupa falls back to 0 when
                    // MVO_Config is empty or its AgrupaNoEnvio is null.
                    sql.AppendLine("Select IsNull(AplicaControloMVO,0) as Processa, ");
                    sql.AppendLine("(IsNull((Select Top 1 MVO_Config.AgrupaNoEnvio from MVO_Config), 0)) as Agrupa ");
                    sql.AppendLine("from ParamGeral ");
                    cmd.CommandText = sql.ToString();
                    SqlDataReader drParamGeral = cmd.ExecuteReader();
                    if (drParamGeral.Read())
                    {
                        // Control is off for this database: a warning is logged and the pass ends
                        // with -1 before any row is selected.
                        if (MainMod.drint(drParamGeral["Processa"]) == 0)
                        {
                            MainMod.WriteEventLog(new Exception(String.Format("Base de dados {0} indicada nas configurações mas com indicação de que não aplica controlo MVO nos Parâmetros Gerais.", mDB)), StaticMembers.eventLogKey, "LoadConfig", "", System.Diagnostics.EventLogEntryType.Warning);
                            cmd.Dispose();
                            conn.Close();
                            connProc.Close();
                            return -1;
                        }
                        webserviceType = MainMod.drint(drParamGeral["Agrupa"]);
                    }
                    // The reader must be closed before the same command and connection run the
                    // next ExecuteReader. Without MARS, a SqlConnection allows only one open
                    // reader.
                    drParamGeral.Close();

                    //select regists to process
                    var sqlSelRegs = new StringBuilder();
                    // Per-row mode: every pending row (Web_Estado 1 or 2) becomes its own job,
                    // with its own Identifica and Contagem fixed at 1, in NumRegisto order.
                    if (webserviceType == 0)
                    {
                        //singlepack
                        sqlSelRegs.AppendLine("Select MVO_Movimentos.Identifica as Identifica, MVO_Movimentos.Acao, ");
                        sqlSelRegs.AppendLine("MVO_Movimentos.Produto, MVO_Movimentos.TipoCodigo, MVO_Movimentos.Lote, MVO_Movimentos.DataValidade, IsNull(MVO_Movimentos.Ret_Identifica,'') as Ret_Identifica, ");
                        sqlSelRegs.AppendLine("1 as Contagem, MVO_Movimentos.Web_Estado ");
                        sqlSelRegs.AppendLine("from MVO_Movimentos with (NoLock) Where ");
                        sqlSelRegs.AppendLine("Utilizador = @Utilizador ");
                        sqlSelRegs.AppendLine("and (Web_Estado = 1 or Web_Estado = 2) ");
                        sqlSelRegs.AppendLine("Order By MVO_Movimentos.NumRegisto ");
                    }
                    else
                    {
                        //bulk
                        sqlSelRegs.AppendLine("Select distinct MVO_Movimentos.IdentificaGrupo as Identifica, MVO_Movimentos.Acao, ");
                        // Grouped mode: one row per distinct group, action, product, code type,
                        // lot and expiry. Web_Estado and Ret_Identifica are also part of the
                        // distinct, so a group whose rows differ in state can come back more than
                        // once with the same Identifica. Contagem counts the rows sharing the key;
                        // for example, three serial numbers of one lot in one group give Contagem
                        // 3.
                        sqlSelRegs.AppendLine("MVO_Movimentos.Produto, MVO_Movimentos.TipoCodigo, MVO_Movimentos.Lote, MVO_Movimentos.DataValidade, MVO_TipoMov.OrdemProcGrupo  as OrdemProcGrupo, MVO_Movimentos.Web_Estado, IsNull(MVO_Movimentos.Ret_Identifica,'') as Ret_Identifica,");
                        sqlSelRegs.AppendLine("(Select count(Mov.NumRegisto) ");
                        sqlSelRegs.AppendLine("from MVO_Movimentos as Mov with (nolock)  ");
                        sqlSelRegs.AppendLine("Inner Join MVO_TipoMov  with (nolock) on MVO_TipoMov.Codigo=MVO_Movimentos.Acao ");
                        sqlSelRegs.AppendLine("Where Mov.IdentificaGrupo = MVO_Movimentos.IdentificaGrupo ");
                        sqlSelRegs.AppendLine("and Mov.Acao = MVO_Movimentos.Acao ");
                        sqlSelRegs.AppendLine("and Mov.Produto = MVO_Movimentos.Produto ");
                        sqlSelRegs.AppendLine("and Mov.TipoCodigo = MVO_Movimentos.TipoCodigo ");
                        sqlSelRegs.AppendLine("and Mov.Lote = MVO_Movimentos.Lote ");
                        sqlSelRegs.AppendLine("and Mov.DataValidade = MVO_Movimentos.DataValidade) as Contagem ");
                        sqlSelRegs.AppendLine("from MVO_Movimentos  with (nolock) ");
                        sqlSelRegs.AppendLine("Inner Join MVO_TipoMov  with (nolock) on MVO_TipoMov.Codigo=MVO_Movimentos.Acao ");
                        sqlSelRegs.AppendLine("Where MVO_Movimentos.Utilizador = @Utilizador ");
                        // State 3 is included here, unlike the per-row query, so that groups sent
                        // in an earlier pass and still waiting for a result are picked up again
                        // and reach the G188 poll in ProcessActions.
                        sqlSelRegs.AppendLine("and ( MVO_Movimentos.Web_Estado >= 1 and MVO_Movimentos.Web_Estado <= 3 ) ");
                        //if web estado = 3 mingh be that ws returned complete but did not process afetr thus no packins
                        sqlSelRegs.AppendLine("Order By OrdemProcGrupo ");
                    }
                    cmd.CommandText = sqlSelRegs.ToString();
                    // The same user parameter serves both query variants, and cmd still holds no
                    // other parameters at this point.
                    cmd.Parameters.Add("@Utilizador", SqlDbType.VarChar, 2).Value = uid;
                    var drRegs = cmd.ExecuteReader();
                    // Workers are started while this reader is still open. They do not touch this
                    // connection, because Empresa_DoWork builds its own.
                    while (drRegs.Read())
                    {
                        // The upper-cased, trimmed action is used as the key into
                        // equivalentOperations. It is also kept outside the loop so that the outer
                        // catch can log the last action read.
                        AccaoOriginal = drRegs["Acao"].ToString().ToUpper().Trim();
                        int Contagem = MainMod.drint(drRegs["Contagem"]);
                        int Agrupado = 0;

                        string accaoProc = AccaoOriginal;

                        // Example: in grouped mode a row with Contagem 3 and an action found in
                        // equivalentOperations is processed as that entry's bulkOp with Agrupado =
                        // 1. With Contagem 1, or with no entry, the original action is kept and
                        // Agrupado stays 0.
                        if (webserviceType == 1 && Contagem > 1)
                        {
                            //se é um BULK e tem mais que um elemento no grupo (é para agrupar) ve se existe accao equivalente)
                            if (equivalentOperations.ContainsKey(AccaoOriginal))
                            {
                                //houve equivalencia
                                accaoProc = equivalentOperations[AccaoOriginal].bulkOp;
                                Agrupado = 1;
                            }
                            //se não encontrou equivalencia então aceao original será processada na mesma com os opacks que existem no grupo
                            //neste caso a lista no processamento vai ter apenas um elemento pois que a lista é com base nas quesoes Identifica+Operacao+Produto+Lote
                        }

                        try
                        {
                            var args = new WorkerArgs();
                            args.Agrupado = Agrupado;
                            // In grouped mode this is IdentificaGrupo. It is also the only key
                            // used to find a running worker.
                            args.workerID = drRegs["Identifica"].ToString();
                            // The raw column value is passed, not the upper-cased, trimmed form.
                            // ProcessActions uses it as @Acao to find the group's rows.
                            args.AccaoOriginal = drRegs["Acao"].ToString();
                            args.AccaoProcessar = accaoProc;
                            args.Produto = drRegs["Produto"].ToString();
                            args.TipoCodigo = drRegs["TipoCodigo"].ToString();
                            args.Lote = drRegs["Lote"].ToString();
                            args.DataValidade = drRegs["DataValidade"].ToString();
                            args.uid = uid;
                            args.WebEstado = MainMod.drint(drRegs["Web_Estado"]);
                            args.Ret_Identifica = drRegs["Ret_Identifica"].ToString();

                            // A row whose Identifica already has a listed worker starts nothing
                            // new. Two rows of one group that differ in action or product
                            // therefore get one worker between them while the first worker is
                            // still listed.
                            if (!this.FindWorker(args.workerID))
                            {
                                BackgroundWorker bw = new BackgroundWorker();
                                bw.DoWork += Empresa_DoWork;
                                bw.RunWorkerCompleted += Bw_RunWorkerCompleted;
                                bw.WorkerSupportsCancellation = true;

                                Worker w = new Worker();
                                w.workerID = args.workerID;
                                w.bgworker = bw;
                                // The entry is added before RunWorkerAsync, so the completion
                                // handler always finds it, and later rows or passes see the
                                // Identifica as taken.
                                workers.Add(w);

                                bw.RunWorkerAsync(args);
                            }
                            // Set even when no worker was started because one was already running.
                            processados = 1;

                        }
                        catch (System.Exception exErr)
                        {
                            // A failure for one row is logged, and the loop goes on with the next
                            // row.
                            MainMod.WriteEventLog(exErr, StaticMembers.eventLogKey, "ProcessaPedidos", "InitBackGroundWorkder");
                            processados = 0;
                        }
                    }
                    drRegs.Close();
                    cmd.Dispose();
                }
                catch (Exception ex)
                {
                    // Any failure in the configuration read or the row loop ends the pass here.
                    // The log records server, database, user and the last action read.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendFormat("Servidor: {0}\r\nBase de Dados{1}\r\n", mServer, mDB);
                    sb.AppendFormat("Utilizador {0}\r\n", uid);
                    sb.AppendFormat("NumRegisto a Processar: {0}", NumRegisto.ToString());
                    sb.AppendFormat("Acção : {0}", AccaoOriginal);
                    MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "Empresa_DoWork", sb.ToString());
                }
                finally
                {
                    conn.Close();
                    connProc.Close();
                }

                // Returned after the finally block has closed both connections.
                return processados;
            }

        }

        /// <summary>
        /// Removes the finished worker from the list, so that its Identifica can be dispatched
        /// again on a later pass. This depends on e.Result carrying the WorkerArgs, which
        /// Empresa_DoWork sets in its finally block.
        /// </summary>
        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var args = (WorkerArgs)e.Result;
            // The loop runs backwards so that RemoveAt is safe. It returns at the first match, so
            // at most one entry is removed per completion.
            for (int i = workers.Count - 1; i >= 0; i--)
            {
                if (workers[i].workerID.Equals(args.workerID))
                {
                    workers.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// A linear, case-sensitive ordinal search of the shared workers list by Identifica.
        /// </summary>
        public bool FindWorker(string id)
        {
            var found = false;
            foreach (var w in workers)
            {
                if (w.workerID.Equals(id))
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Runs on a thread-pool thread, one call per worker, with WorkerArgs built from one
        /// selected row.
        /// </summary>
        private void Empresa_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = (WorkerArgs)e.Argument;

            try
            {
                using (var conn = buildConn())
                using (var connProc = buildConn())
                {
                    conn.Open();

                    connProc.Open();

                    // Only connProc is handed on. All reads and updates of the job go through it.
                    ProcessActions(connProc,
                        args.Agrupado,
                        args.workerID,
                        args.AccaoOriginal,
                        args.AccaoProcessar,
                        args.Produto,
                        args.TipoCodigo,
                        args.Lote,
                        args.DataValidade,
                        args.WebEstado,
                        args.Ret_Identifica);

                    conn.Close();
                    connProc.Close();
                }
            }
            catch (Exception exProcRow)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat("Servidor: {0}\r\nBase de Dados{1}\r\n", this.mServer, this.mDB);
                sb.AppendFormat("Utilizador {0}\r\n", args.uid);
                sb.AppendFormat("ID a Processar: {0}", args.workerID);
                sb.AppendFormat("Acção : {0}", args.AccaoProcessar);
                MainMod.WriteEventLog(exProcRow, StaticMembers.eventLogKey, "Empresa_DoWork", sb.ToString());
            }
            finally
            {
                // Set in finally so that the completion handler gets the args on success and on
                // failure alike.
                e.Result = args;
            }
        }

        /// <summary>
        /// Handles one job: it reads the matching pending rows, sends them as a single-pack or bulk
        /// request, and writes the outcome into Web_Estado and the Ret_ columns. WebEstado and
        /// ret_identifica arrive with the row's stored values and may be replaced by the bulk
        /// branch; they then decide whether the G188 poll runs.
        /// </summary>
        private List<OperationResult> ProcessActions(
                SqlConnection connProc,
                int agrupado,
                string identifica,
                string AccaoOriginal,
                string AccaoProcessar,
                string Produto,
                string TipoCodigo,
                string Lote,
                string DataValidade,
                int WebEstado,
                string ret_identifica
            )
        {
            // Parameters are reloaded on every call, so configuration changes made between passes
            // take effect for each worker. The workers run at the same time and LoadParams rewrites
            // the certificate file and mMVOCert, so they reload one at a time.
            lock (workers)
            {
                this.LoadParams(false, mServer, mUid, mPwd, mDB, mRequestLog);
            }

            // Holds the NumeroNacional of the last row read, or stays empty when no rows match.
            string numeroNacional = "";

            List<OperationResult> results = new List<OperationResult>();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = connProc;
            // The parameter sizes follow the column widths. The same command is reused only for
            // this select.
            cmd.Parameters.Add("@Identifica", SqlDbType.VarChar, 40).Value = identifica;
            cmd.Parameters.Add("@Produto", SqlDbType.VarChar, 15).Value = Produto;
            cmd.Parameters.Add("@Acao", SqlDbType.VarChar, 5).Value = AccaoOriginal;
            cmd.Parameters.Add("@TipoCodigo", SqlDbType.VarChar, 5).Value = TipoCodigo;
            cmd.Parameters.Add("@Lote", SqlDbType.VarChar, 20).Value = Lote;
            cmd.Parameters.Add("@DataValidade", SqlDbType.VarChar, 10).Value = DataValidade;
            var sb = new StringBuilder();
            sb.AppendLine("Select NumRegisto, NumeroSerie, Identifica, IdentificaRelacionado, NumeroNacional ");
            sb.AppendLine("From MVO_Movimentos  with (nolock) ");
            sb.AppendLine("Where (Web_Estado=1 or Web_Estado=2) ");
            // With Agrupado 0, an id matches either a single row's Identifica or a group id, which
            // covers both per-row mode and groups without an equivalent action. With Agrupado 1,
            // only the group's rows are taken.
            if (agrupado == 0)
            {
                sb.AppendLine("and (Identifica = @Identifica or IdentificaGrupo = @Identifica) ");
            }
            else
            {
                sb.AppendLine("and IdentificaGrupo = @Identifica ");
            }
            sb.AppendLine("and Acao = @Acao");
            sb.AppendLine("and Produto = @Produto ");
            sb.AppendLine("and TipoCodigo = @TipoCodigo ");
            sb.AppendLine("and Lote = @Lote");
            sb.AppendLine("and DataValidade = @DataValidade ");
            cmd.CommandText = sb.ToString();

            var pedido = new OperationResult();

            // Rows already at state 3 are not returned by this select, so a group that was sent
            // before yields no serial numbers here.
            SqlDataReader drRegs = cmd.ExecuteReader();

            //processar o grupo

            List<string> serialPacks = new List<string>();

            // Every matching row adds its serial number. NumeroNacional and IdentificaRelacionado
            // keep the value of the last row read.
            while (drRegs.Read())
            {
                if (drRegs["NumeroNacional"].ToString() != null)
                {
                    numeroNacional = drRegs["NumeroNacional"].ToString();
                }
                serialPacks.Add(drRegs["NumeroSerie"].ToString());
                // An undo refers to the transaction it reverses: the Identifica of the original row.
                pedido.IdentificaRel = drRegs["IdentificaRelacionado"].ToString();
            }
            drRegs.Close();
            cmd.Dispose();

            // The id sent to the service is the job's Identifica, not one read from the rows.
            pedido.Identifica = identifica;

            if (agrupado == 0)
            {
                // Only actions listed in AccoesSinglePack are sent. For any other action, no row
                // is updated, and the rows stay pending for the next pass.
                if (AccoesSinglePack.Contains(AccaoProcessar))
                {
                    var sqlUpdGrp = new StringBuilder();
                    sqlUpdGrp.AppendLine("Update MVO_Movimentos Set ");
                    // State 2 is written before the call and is still inside the pending filter. A
                    // row whose call never returns an answer is therefore selected and sent again
                    // on a later pass.
                    sqlUpdGrp.AppendLine(" Web_Estado = 2 ");
                    sqlUpdGrp.AppendLine(",Envio_DataSys=getDate() ");
                    sqlUpdGrp.AppendLine("Where (Identifica=@Identifica or IdentificaGrupo=@Identifica) ");
                    cmd = new SqlCommand();
                    cmd.Connection = connProc;
                    cmd.Parameters.Add("@Identifica", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.CommandText = sqlUpdGrp.ToString();
                    cmd.ExecuteNonQuery();

                    // Only the first serial number is sent. When the select found no rows,
                    // serialPacks[0] throws, and Empresa_DoWork's catch logs it after the state-2
                    // update has already run.
                    var result = ProcessSinglePack(this.TiraTracinhosGuid(pedido.Identifica),
                        AccaoProcessar,
                        Produto,
                        TipoCodigo,
                        serialPacks[0],
                        Lote,
                        DataValidade,                    
                        TiraTracinhosGuid(pedido.IdentificaRel),
                        numeroNacional
                        );

                    sqlUpdGrp = new StringBuilder();
                    sqlUpdGrp.AppendLine("Update MVO_Movimentos Set ");
                    // State 4 is written whatever the result says. Success or failure is told
                    // apart only by the stored Ret_ values.
                    sqlUpdGrp.AppendLine(" Web_Estado = 4 ");
                    sqlUpdGrp.AppendLine(", Ret_DataSys = getDate() ");
                    sqlUpdGrp.AppendLine(", Ret_Estado = @RetCodigo");
                    sqlUpdGrp.AppendLine(", Ret_EstadoRazao = @RetDescricao");
                    sqlUpdGrp.AppendLine(", Ret_Identifica = @RetIdentifica ");
                    sqlUpdGrp.AppendLine(", Ret_BodyEstado = @RetBodyEstado ");
                    sqlUpdGrp.AppendLine(", Ret_BodyRazao = @RetBodyRazao ");
                    sqlUpdGrp.AppendLine("Where (Identifica=@Identifica or IdentificaGrupo=@Identifica) ");
                    cmd = new SqlCommand();
                    cmd.Connection = connProc;
                    cmd.Parameters.Add("@Identifica", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.Parameters.Add("@RetCodigo", SqlDbType.VarChar, 20).Value = result.RetCode;
                    cmd.Parameters.Add("@RetDescricao", SqlDbType.Text).Value = result.RetMsg;
                    cmd.Parameters.Add("@RetIdentifica", SqlDbType.VarChar, 40).Value = result.IdentificaRet;
                    cmd.Parameters.Add("@RetBodyEstado", SqlDbType.Text).Value = result.RetState;
                    var RetBodyRazao = new StringBuilder();
                    // The reasons are joined with " | ". For example, ["A", "B"] is stored as "A |
                    // B", and an empty list is stored as an empty string.
                    foreach (var s in result.RetReason)
                    {
                        if (RetBodyRazao.Length > 0)
                        {
                            RetBodyRazao.Append(" | ");
                        }
                        RetBodyRazao.Append(s);
                    }
                    cmd.Parameters.Add("@RetBodyRazao", SqlDbType.Text).Value = RetBodyRazao.ToString();
                    cmd.CommandText = sqlUpdGrp.ToString();
                    cmd.ExecuteNonQuery();
                }
            }
            else
            {

                // Grouped jobs are sent only for actions in AccoesBulk. Any other action leaves
                // the rows untouched.
                if (AccoesBulk.Contains(AccaoProcessar))
                {
                    //se vai ser bulk não processa individualmente no recheio dos récho dos pedidos!!

                    var sqlUpdGrp = new StringBuilder();
                    // Moves the group to state 3 and records the action actually sent. Only rows
                    // without a Ret_Estado are touched, and qtdUpd counts them.
                    sqlUpdGrp.AppendLine("Update MVO_Movimentos Set ");
                    sqlUpdGrp.AppendLine("Envio_DataSys=getDate() ");
                    sqlUpdGrp.AppendLine(", Web_Estado = 3 ");
                    sqlUpdGrp.AppendLine(", Envio_Acao = @Envio_Acao ");
                    sqlUpdGrp.AppendLine("Where IdentificaGrupo=@Identifica ");
                    sqlUpdGrp.AppendLine("and IsNull(Ret_Estado,'')='' ");
                    cmd = new SqlCommand();
                    cmd.Connection = connProc;
                    cmd.Parameters.Add("@Identifica", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.Parameters.Add("@Envio_Acao", SqlDbType.VarChar, 5).Value = AccaoProcessar;
                    cmd.CommandText = sqlUpdGrp.ToString();
                    var qtdUpd = cmd.ExecuteNonQuery();

                    // No request is made when no row was updated or the select returned no serial
                    // numbers. This is the case for a group already at 3, which then goes straight
                    // to the poll below with its stored Ret_Identifica.
                    if (qtdUpd > 0 && serialPacks.Count > 0)
                    {
                        var result = ProcessBulkPack(
                                this.TiraTracinhosGuid(pedido.Identifica),
                                AccaoProcessar,
                                Produto,
                                TipoCodigo,
                                serialPacks,
                                Lote,
                                DataValidade,
                                TiraTracinhosGuid(pedido.IdentificaRel),
                                numeroNacional
                                );

                        // The outcomes are: a successful call that returns an id keeps the group
                        // at 3 for the poll, a failed call that returns an id gives 4 with its
                        // code and message, and any call that returns a blank id gives 1.
                        var newWebEstadoVal = 3;

                        var ret_code = "";
                        var ret_msg = "";

                        if (!result.RetOk)
                        {
                            //erro no envio de dados da mensagem...

                            newWebEstadoVal = 4;

                            ret_code = result.RetCode;
                            ret_msg = result.RetMsg;
                        }

                        //se o ws não envia identificador então não foi sucesso
                        //com este ws v.3 no sucesso o ws envia sempre identificador
                        //e temos o packReason a 'Unavailable service' amis de que vale a pena controlar
                        if (TiraTracinhosGuid(result.IdentificaRet).Trim().Length == 0)
                        {
                            // This check comes after the failure branch, so a blank returned id
                            // overrides 4. For example, a failed call with no id ends at state 1
                            // and is picked up again as pending.
                            newWebEstadoVal = 1; //usado a 4=CONCLUIDO porque webestado; 1 é 'por processar'
                        }

                        //ainda pendentes de resultados
                        WebEstado = newWebEstadoVal;

                        sqlUpdGrp = new StringBuilder();
                        sqlUpdGrp.AppendLine("Update MVO_Movimentos Set ");
                        sqlUpdGrp.AppendLine("Envio_DataSys=getDate() ");
                        sqlUpdGrp.AppendLine(",Ret_Estado=@RetCodigo ");
                        sqlUpdGrp.AppendLine(",Ret_EstadoRazao=@RetDescricao ");
                        sqlUpdGrp.AppendLine(",Ret_BodyEstado=@RetBodyEstado ");
                        sqlUpdGrp.AppendLine(",Ret_BodyRazao=@RetBodyRazao ");
                        sqlUpdGrp.AppendLine(",Ret_Identifica=@RetIdentifica ");
                        sqlUpdGrp.AppendLine(", Web_Estado = @WebEstado ");
                        // The return date is stamped only for a failed call. Successful calls get
                        // it later, when the poll stores the pack results.
                        if (!result.RetOk)
                        {
                            sqlUpdGrp.AppendLine(", Ret_DataSys = getDate()");
                        }
                        // Unlike the update at 415, there is no Ret_Estado filter here, so every
                        // row of the group receives the new state and values.
                        sqlUpdGrp.AppendLine("Where IdentificaGrupo=@Identifica ");
                        // The command from the first update is reused, so its parameters must be
                        // cleared before the new set is added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.Add("@Identifica", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                        // On success, the code and message are empty strings. Rows keep Ret_Estado
                        // = '', which the IsNull(Ret_Estado,'')='' filter at 420 still matches on
                        // a later pass.
                        cmd.Parameters.Add("@RetCodigo", SqlDbType.VarChar, 20).Value = ret_code;
                        cmd.Parameters.Add("@RetDescricao", SqlDbType.Text).Value = ret_msg;
                        cmd.Parameters.Add("@RetIdentifica", SqlDbType.VarChar, 40).Value = result.IdentificaRet;
                        cmd.Parameters.Add("@RetBodyEstado", SqlDbType.Text).Value = result.RetState;
                        cmd.Parameters.Add("@WebEstado", SqlDbType.SmallInt).Value = WebEstado;
                        // The poll below uses the id returned by this call instead of the one
                        // stored on the row.
                        ret_identifica = result.IdentificaRet;

                        var RetBodyRazao = new StringBuilder();
                        foreach (var s in result.RetReason)
                        {
                            if (RetBodyRazao.Length > 0)
                            {
                                RetBodyRazao.Append(" | ");
                            }
                            RetBodyRazao.Append(s);
                        }
                        cmd.Parameters.Add("@RetBodyRazao", SqlDbType.Text).Value = RetBodyRazao.ToString();

                        //G142 pode ter 100% de erros e por isso na altura do primeiro packins vao ser todos falhados logo ter de pedir agora o resultado
                        cmd.CommandText = sqlUpdGrp.ToString();
                        cmd.ExecuteNonQuery();
                    }


                }
            }

            // Reached with state 3 in two ways: it was set by the bulk branch just above, or it
            // came from a row the grouped select returned still at 3. The per-row select never
            // yields 3.
            if (WebEstado == 3)
            {
                // Blocks this worker's thread for 30 seconds before asking for the result. The
                // worker stays in the list during that time, so its Identifica is not dispatched
                // again.
                System.Threading.Thread.Sleep(new TimeSpan(0,0,30));

                //QUEUE PROCESSING HERE ***************
                var checkResult = G188(
                    this.TiraTracinhosGuid(Guid.NewGuid().ToString()),
                    ret_identifica
                    );

                // When pack results come back, each serial number gets its own result, and the
                // rows not covered by them get the overall result.
                if (checkResult.BulkPackResults.Count > 0)
                {
                    cmd = new SqlCommand();
                    cmd.Connection = connProc;

                    var sbRes = new StringBuilder();
                    sbRes.AppendLine("Update MVO_Movimentos Set ");
                    sbRes.AppendLine("Web_Estado=4 ");
                    sbRes.AppendLine(", Ret_BodyEstado=@PackEstado ");
                    sbRes.AppendLine(", Ret_BodyRazao=@PackRazao ");
                    sbRes.AppendLine(", Ret_Estado=@PackReturnCode");
                    sbRes.AppendLine(", Ret_EstadoRazao=@RetDescricao");
                    sbRes.AppendLine(", Ret_DataSys=getDate()");
                    sbRes.AppendLine(" Where IdentificaGrupo=@IdGrupo and NumeroSerie=@NumeroSerie");
                    cmd.Parameters.Clear();
                    // The parameters are declared once, and their values are overwritten for each
                    // pack before every execution.
                    cmd.Parameters.Add("@PackEstado", SqlDbType.VarChar, 20);
                    cmd.Parameters.Add("@PackRazao", SqlDbType.Text);
                    cmd.Parameters.Add("@PackReturnCode", SqlDbType.VarChar, 20);
                    cmd.Parameters.Add("@IdGrupo", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.Parameters.Add("@NumeroSerie", SqlDbType.VarChar, 20);
                    cmd.Parameters.Add("@RetDescricao", SqlDbType.Text);
                    cmd.CommandText = sbRes.ToString();
                    foreach(var p in checkResult.BulkPackResults)
                    {
                        cmd.Parameters["@PackEstado"].Value = p.packState;
                        cmd.Parameters["@PackRazao"].Value = p.packReason;
                        cmd.Parameters["@PackReturnCode"].Value = p.packReturnCode;
                        cmd.Parameters["@NumeroSerie"].Value = p.packSN;
                        cmd.Parameters["@RetDescricao"].Value = p.packReturnDesc;

                        try
                        {
                            // A failed update for one pack is logged, and the remaining packs are
                            // still written.
                            cmd.ExecuteNonQuery();
                        }
                        catch(Exception ex)
                        {
                            MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ProcessActions", "Bulk_SetResult");
                        }
                    }

                    //todos os outros que ficaram com 3 que pasem a 4 pois não kevarm ained bulkpack
                    sbRes = new StringBuilder();
                    // Rows of the group still at 3 had no pack result. They are closed at 4 with
                    // the overall code and message and an empty body state and reason.
                    sbRes.AppendLine("Update MVO_Movimentos Set ");
                    sbRes.AppendLine("Web_Estado=4 ");
                    sbRes.AppendLine(", Ret_BodyEstado='' ");
                    sbRes.AppendLine(", Ret_BodyRazao='' ");
                    sbRes.AppendLine(", Ret_Estado=@RetCodigo ");
                    sbRes.AppendLine(", Ret_EstadoRazao=@RetDescricao ");
                    sbRes.AppendLine(", Ret_DataSys=getDate()");
                    sbRes.AppendLine(" Where IdentificaGrupo=@IdGrupo and Web_Estado=3 ");
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("@IdGrupo", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.Parameters.Add("@RetCodigo", SqlDbType.VarChar, 20).Value = checkResult.RetCode;
                    cmd.Parameters.Add("@RetDescricao", SqlDbType.Text).Value = checkResult.RetMsg;
                    cmd.CommandText = sbRes.ToString();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ProcessActions", "Bulk_SetResult_ToAllPacks");
                    }
                }
                else
                {
                    //não troxe packInfo por isso todos os packs pendentes passamos a falhados
                    cmd = new SqlCommand();
                    // No pack results came back, so the overall code and message are written to
                    // the whole group.
                    cmd.Connection = connProc;

                    var sbRes = new StringBuilder();
                    sbRes.AppendLine("Update MVO_Movimentos Set ");
                    sbRes.AppendLine("Web_Estado=4 ");
                    sbRes.AppendLine(", Ret_BodyEstado='' ");
                    sbRes.AppendLine(", Ret_BodyRazao='' ");
                    sbRes.AppendLine(", Ret_Estado=@RetCodigo ");
                    sbRes.AppendLine(", Ret_EstadoRazao=@RetDescricao ");
                    sbRes.AppendLine(", Ret_DataSys=getDate()");
                    // There is no Web_Estado filter here, so every row of the group becomes 4,
                    // whatever state it was in.
                    sbRes.AppendLine(" Where IdentificaGrupo=@IdGrupo");
                    cmd.Parameters.Add("@IdGrupo", SqlDbType.VarChar, 40).Value = pedido.Identifica;
                    cmd.Parameters.Add("@RetCodigo", SqlDbType.VarChar, 20).Value = checkResult.RetCode;
                    cmd.Parameters.Add("@RetDescricao", SqlDbType.Text).Value = checkResult.RetMsg;
                    cmd.CommandText = sbRes.ToString();
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        MainMod.WriteEventLog(ex, StaticMembers.eventLogKey, "ProcessActions", "Bulk_SetResult_NoPackInfo");
                    }
                }
            }

            return results;
        }

        /// <summary>
        /// Builds a WSHttpBinding with transport security and client-certificate credentials, so
        /// calls go over HTTPS and present a certificate. It is returned as a CustomBinding.
        /// </summary>
        private System.ServiceModel.Channels.Binding getBinding()
        {
            WSHttpBinding b = new WSHttpBinding();
            b.Security.Mode = SecurityMode.Transport;
            b.Security.Transport.ClientCredentialType = HttpClientCredentialType.Certificate;
            // Message size and reader quotas are not limited, so large bulk answers are not
            // rejected by WCF.
            b.MaxReceivedMessageSize = int.MaxValue;
            b.ReaderQuotas.MaxArrayLength = int.MaxValue;
            b.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            // Under Mono a WSHttpBinding always carries a TransactionFlowBindingElement whose channel
            // leaves a TransactionScope open on the thread that opens it, and SQL connections opened
            // later on that thread fail to enlist in it: the same binding is used without it.
            CustomBinding cb = new CustomBinding(b);
            // Remove<T> drops the first element of that type from the binding's element
            // collection.
            cb.Elements.Remove<TransactionFlowBindingElement>();
            return cb;
        }


        /// <summary>
        /// The name is matched case-insensitively after ToLower. Any unknown name returns null.
        /// </summary>
        private System.ServiceModel.EndpointAddress getEndpoint(string serviceReferenceName)
        {
            System.ServiceModel.EndpointAddress endpoint = null;

            serviceReferenceName = serviceReferenceName.ToLower();

            if (serviceReferenceName.Equals("wsbulk"))
            {
                endpoint = new System.ServiceModel.EndpointAddress(mMvoAddress_Bulk);
            }
            else if (serviceReferenceName.Equals("wsmasterdata"))
            {
                endpoint = new System.ServiceModel.EndpointAddress(mMvoAddress_MasterDataServices);
            }
            else if (serviceReferenceName.Equals("wsmixedbulk"))
            {
                // The address is built by formatting mMvoAddress_SinglePack into a fixed address
                // pattern, not by using it whole as at 661.
                endpoint = new System.ServiceModel.EndpointAddress(string.Format("https://ws-mixed-bulk-transactions{0}:8446/WS_MIXED_BULK_TRANSACTIONS_V1/MixedBulkServiceV10", this.mMvoAddress_SinglePack));
            }
            else if (serviceReferenceName.Equals("wspki"))
            {
                // The only endpoint here that takes no field from the loaded parameters.
                endpoint = new System.ServiceModel.EndpointAddress("https://ws-pki-with-cert-int-bp.nmvs.eu:8458/ws_pki_v1/pkiservicev40");
            }
            else if (serviceReferenceName.Equals("wssinglepack"))
            {
                endpoint = new System.ServiceModel.EndpointAddress(mMvoAddress_SinglePack);
            }
            else if (serviceReferenceName.Equals("wssupport"))
            {
                endpoint = new System.ServiceModel.EndpointAddress(mMvoAddress_Support);
            }

            return endpoint;
        }

        //ProcessaActionBULK
        private OperationResult ProcessBulkPack(
                string Identifica,
                string Accao,
                string Produto,
                string TipoCodigo,
                List<string> NumeroSeries,
                string Lote,
                string DataValidade,
                string IdentificaRel,
                string NumeroNacional
            )
        {
            OperationResult res = null;

            // Each bulk request is preceded by a PingBulk call that carries an identifier made
            // from a new Guid.
            PingBulk(this.TiraTracinhosGuid(Guid.NewGuid().ToString()));

            // Dispatch is an exact, case-sensitive match on the action code. The codes that end in
            // 7 also receive IdentificaRel, for a request that refers to an earlier transaction.
            if (Accao.Equals("G115"))
            {
                res = G115(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G125"))
            {
                res = G125(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G127"))
            {
                res = G127(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G135"))
            {
                res = G135(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G145"))
            {
                res = G145(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G147"))
            {
                res = G147(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G155"))
            {
                res = G155(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G157"))
            {
                res = G157(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G165"))
            {
                res = G165(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G167"))
            {
                res = G167(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G175"))
            {
                res = G175(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G177"))
            {
                res = G177(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, IdentificaRel, NumeroNacional);
            }
            else if (Accao.Equals("G185"))
            {
                res = G185(Identifica, Produto, TipoCodigo, Lote, DataValidade, NumeroSeries, NumeroNacional);
            }
            else if (Accao.Equals("G188"))
            {
                // G188 and G199 take only the two identifiers; no product, lot or serial data is
                // passed.
                res = G188(Identifica, IdentificaRel);
            }
            else if (Accao.Equals("G199"))
            {
                res = G199(Identifica, IdentificaRel);
            }

            // Stays null for a code not listed above. ProcessActions reads the result's members
            // directly, so a null here surfaces as an exception that Empresa_DoWork logs.
            return res;
        }

    }

}
