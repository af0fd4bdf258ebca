/*
 * Tests of the settings window, driven on the UI thread through FormDriver. Each test starts from
 * a reset settings file and may seed servers with RegServer.Save. It then invokes handlers by
 * name, with dialogs filled or answered in the Click callbacks, checks the list view and returned
 * messages, and finally reloads ServiceConfig to see what reached the file. The service exit file
 * and timer ticks are triggered by hand instead of waiting for the timers.
 */
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyriVia;
using RalteNex;
using Xunit;

namespace Tests
{
    /// <summary>The settings program's jobs, through frmServiceConfig as Program.Main builds it.</summary>
    public class RalteNexTests
    {
        /// <summary>
        /// Writes one server row into the settings file found at a new ServiceConfig's ConfigPath.
        /// Login and password default when the server is never connected to.
        /// </summary>
        private static void AddServer(string server, string db, string login = "sa", string password = "x")
        {
            new RegServer(new ServiceConfig().ConfigPath) { Server = server, DB = db, Login = login, Password = password }.Save();
        }

        /// <summary>
        /// Reads a cell by its column name and turns it into text for comparison.
        /// </summary>
        private static string Cell(eListView lvw, int row, string col) => lvw.getColumnValue(row, col, false).ToString();

        [Fact]
        public void Open_lists_the_servers_with_company_and_year_or_the_connection_error()
        {
            FormDriver.ResetSettings();
            AddServer(FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB"), FormDriver.Sample("SQL_LOGIN"), FormDriver.Sample("SQL_PASSWORD"));
            // Same server and database but a wrong password, so the second row shows the
            // connection error instead of the company.
            AddServer(FormDriver.Sample("SQL_SERVER"), FormDriver.Sample("SQL_DB"), FormDriver.Sample("SQL_LOGIN"), "errada");
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                eListView lvw = FormDriver.Get<eListView>(form, "lvwServers");
                Assert.Equal(2, lvw.Items.Count);
                Assert.Equal(FormDriver.Sample("SQL_SERVER"), Cell(lvw, 0, "Server"));
                // The DB column drops the FARM prefix, as FARM0042 shows as 0042 in the next test.
                Assert.Equal("0001", Cell(lvw, 0, "DB"));
                Assert.Equal("0001 - Farmácia Exemplo (2026)", Cell(lvw, 0, "Descricao"));
                // Fixed text followed by the SQL Server error message.
                Assert.StartsWith("Ocorreu uma falha ao ligar ao servidor: ", Cell(lvw, 1, "Descricao"));
                Assert.Contains("Login failed", Cell(lvw, 1, "Descricao"));
                // Disposed explicitly because the form was never shown.
                form.Dispose();
            });
        }

        [Fact]
        public void Add_saves_the_server_with_its_password_encrypted_and_selects_the_new_row()
        {
            FormDriver.ResetSettings();
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                // The callback gets the insert dialog, fills its fields and presses its save
                // before Click returns.
                FormDriver.Click(form, "butAdicionar_Click", ins =>
                {
                    FormDriver.Set(ins, "txtServer", "127.0.0.1,9");
                    FormDriver.Set(ins, "txtLogin", "sa");
                    FormDriver.Set(ins, "txtPassword", "segredo");
                    FormDriver.Set(ins, "txtDB", "FARM0042");
                    FormDriver.Invoke(ins, "butGravar_Click");
                });
                eListView lvw = FormDriver.Get<eListView>(form, "lvwServers");
                Assert.Equal(1, lvw.Items.Count);
                Assert.True(lvw.Items[0].Selected);
                Assert.Equal("0042", Cell(lvw, 0, "DB"));
                form.Close();
            });
            // Reloading from the file gives the password back as plain text.
            RegServer saved = new ServiceConfig().Servers.Single();
            Assert.Equal(("127.0.0.1,9", "FARM0042", "segredo"), (saved.Server, saved.DB, saved.Password));
            using (SQLiteConnection conn = new SQLiteConnection(MainMod.getSQLiteConnectionstr(FormDriver.SettingsFile)))
            {
                conn.Open();
                // The raw SQLite column differs from the typed text, which shows the value is
                // written encrypted and decrypted on load.
                string stored = new SQLiteCommand("Select Password from Servers", conn).ExecuteScalar().ToString();
                Assert.NotEqual("segredo", stored);
            }
        }

        [Fact]
        public void Edit_warns_without_a_selection_and_changes_the_selected_server()
        {
            FormDriver.ResetSettings();
            AddServer("127.0.0.1,9", "FARM0001");
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                eListView lvw = FormDriver.Get<eListView>(form, "lvwServers");
                // With nothing selected the handler only returns its warning message.
                lvw.SelectedIndices.Clear();
                Assert.Equal(new[] { "Seleccione o item a alterar!" }, FormDriver.Click(form, "butAlterar_Click"));
                lvw.setSelectedItem(0);
                FormDriver.Click(form, "butAlterar_Click", ins =>
                {
                    // The edit dialog opens filled from the selected row.
                    Assert.Equal("127.0.0.1,9", FormDriver.Get<TextBox>(ins, "txtServer").Text);
                    FormDriver.Set(ins, "txtDB", "FARM0002");
                    FormDriver.Invoke(ins, "butGravar_Click");
                });
                Assert.Equal("0002", Cell(lvw, 0, "DB"));
                form.Close();
            });
            // The changed database name reached the settings file, not only the list.
            Assert.Equal("FARM0002", new ServiceConfig().Servers.Single().DB);
        }

        [Fact]
        public void Delete_warns_without_a_selection_and_removes_the_selected_server_once_confirmed()
        {
            FormDriver.ResetSettings();
            AddServer("127.0.0.1,9", "FARM0001");
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                eListView lvw = FormDriver.Get<eListView>(form, "lvwServers");
                lvw.SelectedIndices.Clear();
                Assert.Equal(new[] { "Seleccione o item a eliminar!" }, FormDriver.Click(form, "butEliminar_Click"));
                lvw.setSelectedItem(0);
                // The confirmation box is answered Yes inside the callback. Without that answer
                // the row stays.
                FormDriver.Click(form, "butEliminar_Click", box => box.DialogResult = DialogResult.Yes);
                Assert.Equal(0, lvw.Items.Count);
                form.Close();
            });
            Assert.Empty(new ServiceConfig().Servers);
        }

        [Fact]
        public void Save_refuses_an_empty_host_and_a_port_out_of_range_and_keeps_valid_settings()
        {
            FormDriver.ResetSettings();
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                // A host of only blank space counts as empty and yields one message.
                FormDriver.Set(form, "txtWcfServerName", " ");
                Assert.Single(FormDriver.Click(form, "butGravar_Click"));
                FormDriver.Set(form, "txtWcfServerName", "localhost");
                // 70000 is above 65535, the highest TCP port, so it is refused as well.
                FormDriver.Set(form, "txtWcfPortNumber", "70000");
                Assert.Single(FormDriver.Click(form, "butGravar_Click"));
                // Both refusals left the file at its default port of 8000.
                Assert.Equal(8000, new ServiceConfig().wcfPortNumber);
                FormDriver.Set(form, "txtWcfPortNumber", "8123");
                FormDriver.Get<CheckBox>(form, "chkRequestLog").Checked = true;
                FormDriver.Set(form, "txtJalridorURL", "http://localhost:8099/downloads");
                // An empty message list means the save went through.
                Assert.Empty(FormDriver.Click(form, "butGravar_Click"));
                form.Close();
            });
            ServiceConfig cfg = new ServiceConfig();
            // The checked box is stored as RequestLog 1.
            Assert.Equal(("localhost", 8123, 1, "http://localhost:8099/downloads"), (cfg.wcfServerName, cfg.wcfPortNumber, cfg.RequestLog, cfg.JalridorURL));
        }

        [Fact]
        public void The_window_closes_when_the_service_drops_the_exit_file()
        {
            FormDriver.ResetSettings();
            FormDriver.OnUiThread(() =>
            {
                frmServiceConfig form = new frmServiceConfig();
                form.Show();
                // The file's content is irrelevant, only its existence.
                File.WriteAllText(Path.Combine(FormDriver.ConfigDir, MainMod.SCMExitFileName), "");
                // The tick is run directly rather than waiting for the timer interval.
                FormDriver.Invoke(form, "tmrCheckAct_Tick");
                Assert.False(form.Visible);
                // The tick deletes the exit file as it closes the window, so a later window is not
                // closed by the same file.
                Assert.False(File.Exists(Path.Combine(FormDriver.ConfigDir, MainMod.SCMExitFileName)));
            });
        }
    }
}
