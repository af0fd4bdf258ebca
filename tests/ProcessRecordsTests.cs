/*
 * Tests of ProcessRecords against the sample company. Row inserts pending movements for user Uid,
 * Process calls the service through its endpoint and then polls Ret until every given row reaches
 * state 4, and Query reads the reply columns, the request log and the notifications. Each test
 * calls Configure before Start, because Configure stops the service and rewrites its settings, and
 * calls Stop in finally so the next test begins with the service stopped. Rows are never deleted,
 * so every test uses fresh Identifica values.
 */
using System;
using System.Data.SqlClient;
using CyriVia;
using Xunit;

namespace Tests
{
    /// <summary>ProcessRecords (M4): the user's pending MVO_Movimentos rows sent to the hub stand-in and answered.</summary>
    public class ProcessRecordsTests
    {
        /// <summary>
        /// Uid is written as Utilizador on every row and passed to ProcessRecords. The three
        /// product codes only choose, inside Row, the code type, batch and expiry that get stored.
        /// </summary>
        const string Uid = "01", Gtin = "05601234567897", Amox = "05609876543212", Ppn = "111234567842";

        /// <summary>A pending row (Web_Estado 1) of user Uid as WEGA writes it, batch and expiry as in packs.csv; returns its Identifica.</summary>
        static string Row(string acao, string produto, string serie, string grupo = null, string rel = "")
        {
            // The uppercase dashed GUID is the row key. With no grupo the row becomes its own
            // group of one. The request log keys on the same value with its dashes removed.
            string id = Guid.NewGuid().ToString().ToUpper();
            (string tipo, string lote, string validade) = produto == Gtin ? ("GTIN", "LOT001", "2027-12-31")
                : produto == Amox ? ("GTIN", "B24X7", "2026-09-30") : ("PPN", "PLOT9", "2028-03-31");
            // Web_Estado 1 marks the row as pending. Any product other than Gtin or Amox, such as
            // Ppn, is stored as type PPN with batch PLOT9.
            Query("Insert Into MVO_Movimentos (Identifica, IdentificaGrupo, IdentificaRelacionado, Acao, Produto, TipoCodigo, Lote, " +
                  "DataValidade, NumeroSerie, NumeroNacional, Utilizador, Web_Estado) values (@Id, @Grupo, @Rel, @Acao, @Produto, @Tipo, " +
                  "@Lote, @Validade, @Serie, '1234567', @Uid, 1)", ("@Id", id), ("@Grupo", grupo ?? id), ("@Rel", rel), ("@Acao", acao),
                  ("@Produto", produto), ("@Tipo", tipo), ("@Lote", lote), ("@Validade", validade), ("@Serie", serie), ("@Uid", Uid));
            return id;
        }

        /// <summary>The first row of a parameterised query on the sample database, its columns joined by '|' (null: no row).</summary>
        static string Query(string sql, params (string name, object value)[] args)
        {
            // Each call opens its own connection and closes it when the using block ends, so a row
            // inserted by Row is already written when the service reads it.
            using (SqlConnection conn = new SqlConnection(MainMod.ConnStrManual(FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB"), FormDriver.Sample("SQL_LOGIN"), FormDriver.Sample("SQL_PASSWORD"))))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // Parameter types are inferred from the values, and grupo ?? id keeps every value
                // non-null.
                foreach (var a in args) cmd.Parameters.AddWithValue(a.name, a.value);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // A missing row gives null, which the tests check with Assert.Null when no
                    // notification should exist.
                    if (!dr.Read()) return null;
                    object[] values = new object[dr.FieldCount];
                    dr.GetValues(values);
                    // DBNull turns into an empty string, so a pending row with no reply gives
                    // "1|||".
                    return string.Join("|", values);
                }
            }
        }

        /// <summary>
        /// Gives the state followed by Ret_Estado, Ret_BodyEstado and Ret_BodyRazao, for example
        /// "4|NMVS_SUCCESS|INACTIVE|SUPPLIED".
        /// </summary>
        static string Ret(string id) =>
            Query("Select Web_Estado, Ret_Estado, Ret_BodyEstado, Ret_BodyRazao from MVO_Movimentos Where Identifica=@Id", ("@Id", id));

        /// <summary>
        /// Always sends the sample server name, so only the database name varies. FARM0099 is not
        /// registered and answers -1.
        /// </summary>
        static int ProcessRecords(string db) => ServiceDriver.Client().ProcessRecords(FormDriver.Sample("SQL_SERVER"), db, Uid);

        /// <summary>ProcessRecords on the sample company answers 1; its workers then bring the rows to Web_Estado 4.</summary>
        static void Process(params string[] ids)
        {
            Assert.Equal(1, ProcessRecords(FormDriver.Sample("SQL_DB")));
            // Polls every 500 ms for up to 120 s and throws TimeoutException if a row never
            // reaches 4. Because of this, a row that stays pending must not be passed in.
            ServiceDriver.WaitFor(() => Array.TrueForAll(ids, id => Ret(id).StartsWith("4|")), true, 120);
        }

        [Fact]
        public void Single_pack_mode_sends_each_row_by_its_action_and_logs_requests_replies_and_notifications()
        {
            ServiceDriver.Configure(1, ServiceDriver.SampleServer());
            ServiceDriver.Start();
            try
            {
                string verify = Row("G110", Gtin, "SN0009"), dispense = Row("G120", Gtin, "SN0001"), lockPack = Row("G170", Ppn, "PP0001");
                Process(verify, dispense, lockPack);
                Assert.Equal("4|NMVS_SUCCESS|INACTIVE|SUPPLIED", Ret(verify));
                Assert.Equal("4|NMVS_SUCCESS|INACTIVE|SUPPLIED", Ret(dispense));
                Assert.Equal("4|NMVS_SUCCESS|INACTIVE|LOCKED", Ret(lockPack));
                // Ret_Identifica must be a 36-character lowercase GUID string.
                Assert.Matches(@"^G120\|Operation successful\|[0-9a-f-]{36}$", Query("Select Acao, Ret_EstadoRazao, Ret_Identifica from MVO_Movimentos Where Identifica=@Id", ("@Id", dispense)));
                foreach (string id in new[] { verify, dispense, lockPack })   // the request (0) and its reply (1), by ClientTrxId
                    Assert.Equal("2|1", Query("Select count(*), sum(RequestResponse) from MVO_RequestLog Where ID=@Id", ("@Id", id.Replace("-", ""))));
                Assert.Equal("NMVS_NOTIFY_PMS_01|Pack SN0009 is INACTIVE (SUPPLIED)", Query("Select Codigo, Descricao from MVO_Notificacoes Where Identifica=@Id", ("@Id", verify)));
                // A successful dispense leaves no notification row, whereas the verify of the same
                // pack state does.
                Assert.Null(Query("Select Codigo from MVO_Notificacoes Where Identifica=@Id", ("@Id", dispense)));
            }
            finally { ServiceDriver.Stop(); }
        }

        [Fact]
        public void Grouped_mode_sends_a_group_as_its_bulk_action_and_writes_each_pack_result()
        {
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            // Grouped sending is switched on in the company database before the service starts.
            // The update stays in MVO_Config after this test.
            Query("Update MVO_Config Set AgrupaNoEnvio=1");
            ServiceDriver.Start();
            try
            {
                // Passing the same IdentificaGrupo to all three rows makes them a single group.
                string grupo = Guid.NewGuid().ToString().ToUpper();
                string[] rows = { Row("G120", Amox, "AB1001", grupo), Row("G120", Amox, "AB1002", grupo), Row("G120", Amox, "AB1099", grupo) };
                Process(rows);   // G125, then 30 s before the results are asked for (G188)
                Assert.Equal("4|NMVS_SUCCESS|INACTIVE|SUPPLIED", Ret(rows[0]));
                Assert.Equal("4|NMVS_SUCCESS|INACTIVE|SUPPLIED", Ret(rows[1]));
                Assert.Equal("4|NMVS_NC_PC_02|UNKNOWN|", Ret(rows[2]));
                // Acao stays G120, while Envio_Acao records that the row was sent as G125. The
                // per-pack reason still comes back for the unknown serial AB1099.
                Assert.Equal("G125|Unknown serial number", Query("Select Envio_Acao, Ret_EstadoRazao from MVO_Movimentos Where Identifica=@Id", ("@Id", rows[2])));
            }
            finally { ServiceDriver.Stop(); }
        }

        [Fact]
        public void Undo_refusal_unknown_pack_unknown_action_and_unknown_company()
        {
            ServiceDriver.Configure(0, ServiceDriver.SampleServer());
            ServiceDriver.Start();
            try
            {
                string dispense = Row("G120", Gtin, "SN0002"), refused = Row("G130", Gtin, "SN0009"), unknownPack = Row("G110", Gtin, "SN0099"),
                    unknownAction = Row("G999", Gtin, "SN0003");
                // An unregistered database answers -1 and leaves the pending row untouched.
                Assert.Equal(-1, ProcessRecords("FARM0099"));
                Assert.Equal("1|||", Ret(dispense));
                Process(dispense, refused, unknownPack);
                // The undo is inserted only after the dispense is done. IdentificaRelacionado
                // points it at that dispense of the same serial.
                string undo = Row("G121", Gtin, "SN0002", rel: dispense);
                Process(undo);
                Assert.Equal("4|NMVS_SUCCESS|ACTIVE|", Ret(undo));
                Assert.Equal("4|NMVS_NC_PCK_22|INACTIVE|SUPPLIED", Ret(refused));
                Assert.Equal("4|NMVS_NC_PC_02|UNKNOWN|", Ret(unknownPack));
                // G999 is never sent, so the row stays at state 1. That is also why it is left out
                // of both Process calls.
                Assert.Equal("1|||", Ret(unknownAction));
            }
            finally { ServiceDriver.Stop(); }
        }
    }
}
