/*
 * Edits the settings a Windows service reads and lists the database servers held in a
 * ServiceConfig object. The constructor builds the list columns, loads cfg, fills the list and the
 * WCF fields, then enables a timer that closes the form when an exit file appears in the config
 * directory. A second timer polls the service controller every second to enable Start and Stop,
 * and while the service runs it recolours rows whose company is flagged as stopped. Add and Alter
 * open frmServiceConfigIns with this form and the shared cfg. Saving stops a running service,
 * writes the settings, waits for the stop and starts it again.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using CyriVia;
using System.ServiceProcess;
using System.IO;

namespace RalteNex
{
  public class frmServiceConfig : System.Windows.Forms.Form
  {
    /// <summary>
    /// Shared with the insert/alter dialog; the form reads the server list and WCF settings from it
    /// and writes the settings back on save.
    /// </summary>
    private ServiceConfig cfg;

    public frmServiceConfig()
    {

      InitializeComponent();
      this.Text = string.Format("MelveTro Config (v{0})", new ServerVersion().ServiceVersion());
      lvwServers.AppendColumn("Server", "Nome", 105, HorizontalAlignment.Left);
      lvwServers.AppendColumn("DB", "Código", 50, HorizontalAlignment.Left);
      lvwServers.AppendColumn("Descricao", "Descrição", 441, HorizontalAlignment.Left);
      lvwServers.AppendColumn("Versão", "MvoVersion", 0, HorizontalAlignment.Right, ColumnType.colValor);
      // Hidden column (width 0) holding the registration number; rows are added under the same
      // number as text, and the selected row's server is found by reading this column back.
      lvwServers.AppendColumn("NumRegisto", "NumRegisto", 0, HorizontalAlignment.Left, ColumnType.colString, 0, "", true);
      lvwServers.AppendColumn("EmpresaParada", "NumRegisto", 0, HorizontalAlignment.Left, ColumnType.colString, 0, "", true);
      lvwServers.AppendColumn("EmpresaParadaErrorDesc", "Erro", 500, HorizontalAlignment.Left, ColumnType.colString);

      lvwServers.MultiSelect = false;
      // cfg must exist before refreshServers(0), which reloads the config and opens a connection
      // to every server, so the constructor waits on each attempt.
      cfg = new ServiceConfig();
      refreshServers(0);
      txtWcfServerName.Text = cfg.wcfServerName;
      txtWcfPortNumber.Text = cfg.wcfPortNumber.ToString();
      chkRequestLog.Checked = MainMod.IntToBool(cfg.RequestLog);
      txtJalridorURL.Text = cfg.JalridorURL;
      // Runs the exit-file check once now; tmrCheckAct.Enabled is still false here, so a file
      // found at this point is only deleted and the form stays open.
      tmrCheckAct_Tick(null, null);
      tmrCheckAct.Enabled = true;
    }

    /// <summary>
    /// Fires every 10 seconds (Interval 10000); DoEvents lets pending window messages run before
    /// the file check.
    /// </summary>
    private void tmrCheckAct_Tick(object sender, EventArgs e)
    {
      Application.DoEvents();
      if (File.Exists(string.Format("{0}\\{1}", cfg.GetConfigDir(), MainMod.SCMExitFileName)))
      {
        try
        {
          File.Delete(string.Format("{0}\\{1}", cfg.GetConfigDir(), MainMod.SCMExitFileName));
        }
        catch { }
        if (tmrCheckAct.Enabled)
        {
          Close();
        }
      }
    }

    /// <summary>
    /// Opens a connection with the server's own credentials and formats the first ParamGeral row as
    /// "last four characters of DB - NomeEmpresa (Ano)", e.g. DB "EMPR0001" gives "0001 - name
    /// (year)". An empty table yields "", and any exception, including a DB name shorter than four
    /// characters, yields the failure text instead.
    /// </summary>
    private string getServerDescription(RegServer srv)
    {
      string retValue = "";
      SqlConnection conn = null;
      try
      {
        conn = new SqlConnection(MainMod.ConnStrManual(srv.Server, srv.DB, srv.Login, srv.Password));
        conn.Open();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conn;
        cmd.CommandText = "Select ParamGeral.NomeEmpresa, ParamGeral.Ano from ParamGeral";
        SqlDataReader myReader = cmd.ExecuteReader();
        if (myReader.Read())
        {
          retValue = string.Format("{0} - {1} ({2})", srv.DB.Substring((srv.DB.Length - 4), 4), myReader["NomeEmpresa"].ToString(), myReader["Ano"].ToString());
        }
        myReader.Close();
        cmd.Dispose();
      }
      catch (Exception erro)
      {
        retValue = string.Format("Ocorreu uma falha ao ligar ao servidor: {0}", erro.Message);
      }
      finally
      {
        // Runs on success and failure alike, so no connection stays open.
        if (conn != null) { conn.Close(); conn.Dispose(); }
      }
      return retValue;
    }

    /// <summary>
    /// With 0 it reloads the config, queries every server's description, rebuilds the list and
    /// selects the first row. With a number it neither reloads nor clears: it appends the row for
    /// that server using its stored description, then selects the row whose hidden number matches.
    /// </summary>
    public void refreshServers(int SelectedNumRegisto)
    {
      if (SelectedNumRegisto == 0)
      {
        cfg.RefreshConfig();
        foreach (RegServer srv in cfg.Servers)
        {
          srv.DBDescription = getServerDescription(srv);
        }
        lvwServers.Items.Clear();
        foreach (RegServer srv in cfg.Servers)
        {
          lvwServers.AddNewItem(srv.NumRegisto.ToString());
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
          // Assumes DB has at least four characters; only the last four are shown.
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring((srv.DB.Length - 4), 4));
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "EmpresaParada", srv.EmpresaParada);
          // Left blank here; the service timer fills it when the company is flagged.
          lvwServers.setColumnValue(srv.NumRegisto.ToString(), "EmpresaParadaErrorDesc", "");
        }
      }
      else
      {
        foreach (RegServer srv in cfg.Servers)
        {
          if (srv.NumRegisto == SelectedNumRegisto)
          {
            lvwServers.AddNewItem(srv.NumRegisto.ToString());
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Server", srv.Server);
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "DB", srv.DB.Substring((srv.DB.Length - 4), 4));
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "Descricao", srv.DBDescription);
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "NumRegisto", srv.NumRegisto);
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "EmpresaParada", srv.EmpresaParada);
            lvwServers.setColumnValue(srv.NumRegisto.ToString(), "EmpresaParadaErrorDesc", "");
            break;
          }
        }
      }
      if (SelectedNumRegisto != 0)
      {
        for (int counter = 0; counter < lvwServers.Items.Count; counter++)
        {
          // drint turns the hidden cell value into an int for comparison with the requested
          // number.
          if ((MainMod.drint(lvwServers.getColumnValue(counter, "NumRegisto", false))) == SelectedNumRegisto)
          {
            lvwServers.setSelectedItem(counter);
            break;
          }
        }
      }
      else
      {
        try
        {
          // Any exception from selecting the first row is ignored.
          lvwServers.setSelectedItem(0);
        }
        catch { }
      }
    }

    #region Botões

    private void butFechar_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void butAdicionar_Click(object sender, EventArgs e)
    {
      // Passes "N" and number 0, as no row is involved.
      frmServiceConfigIns ins = new frmServiceConfigIns(this, "N", cfg, 0);
      ins.ShowDialog();
    }

    private void butAlterar_Click(object sender, EventArgs e)
    {
      if (lvwServers.SelectedItems.Count == 0)
      {
        lvwServers.Focus();
        MessageBox.Show("Seleccione o item a alterar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        // Passes "A" and the number read from the selected row's hidden column.
        frmServiceConfigIns ins = new frmServiceConfigIns(this, "A", cfg, MainMod.drint(lvwServers.getColumnValue("NumRegisto", false)));
        ins.ShowDialog();
      }
    }

    private void butEliminar_Click(object sender, EventArgs e)
    {
      if (lvwServers.SelectedItems.Count == 0)
      {
        lvwServers.Focus();
        MessageBox.Show("Seleccione o item a eliminar!", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
      else
      {
        if (lvwServers.Items.Count > 0)
        {
          DialogResult resultado = MessageBox.Show("Confirma a eliminação do registo selecionado?", "Pergunta:", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
          if (resultado == System.Windows.Forms.DialogResult.Yes)
          {
            try
            {
              // The server is deleted from cfg first; if that throws, the row stays in the list
              // and the message is shown.
              cfg.DeleteServer(MainMod.drint(lvwServers.getColumnValue("NumRegisto", true)));
              // The row is removed by the text of its registration number, the same string used
              // when it was added.
              lvwServers.Items.RemoveByKey(lvwServers.getColumnValue("NumRegisto", true).ToString());
            }
            catch (System.Exception Oops)
            {
              MessageBox.Show(Oops.Message, "Ocorreu uma excepção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
        }
        lvwServers.Focus();
      }
    }

    #endregion

    #region Serviço

    /// <summary>
    /// Set at construction, so the first flag refresh happens only after 20 seconds have passed.
    /// </summary>
    private DateTime mLastListRefresh = System.DateTime.Now;

    /// <summary>
    /// Ticks every 1000 ms. Refresh is needed because ServiceController caches Status until
    /// refreshed.
    /// </summary>
    private void tmrServiceRefresh_Tick(object sender, EventArgs e)
    {
      srvCont.Refresh();
      if (srvCont.Status == ServiceControllerStatus.Running)
      {
        butStart.Enabled = false;
        butStop.Enabled = true;
        // With one-second ticks and a strict "> 20" test, rows are refreshed roughly every 21
        // seconds.
        if ((DateTime.Now - mLastListRefresh).TotalSeconds > 20)
        {
          // Only rows already in the list are updated, matched by registration number;
          // descriptions are not queried again.
          cfg.RefreshConfig();
          foreach (RegServer srv in cfg.Servers)
          {
            for (int counter = 0; counter < lvwServers.Items.Count; counter++)
            {
              if (lvwServers.getColumnValue(counter, "NumRegisto", true).ToString().Equals(srv.NumRegisto.ToString()))
              {
                // A value of 1 shows the error text on a coral row; any other value clears it and
                // restores white.
                if (srv.EmpresaParada == 1)
                {
                  lvwServers.setColumnValue(counter, "EmpresaParadaErrorDesc", srv.EmpresaParadaErrorDesc);
                  lvwServers.Items[counter].BackColor = System.Drawing.Color.Coral;
                }
                else
                {
                  lvwServers.setColumnValue(counter, "EmpresaParadaErrorDesc", "");
                  lvwServers.Items[counter].BackColor = System.Drawing.Color.White;
                }
              }
            }
          }
          mLastListRefresh = DateTime.Now;
        }
      }
      else if (srvCont.Status == ServiceControllerStatus.Stopped)
      {
        butStart.Enabled = true;
        butStop.Enabled = false;
      }
      else
      {
        // Pending states such as starting or stopping disable both buttons.
        butStart.Enabled = false;
        butStop.Enabled = false;
      }
    }

    private void butStop_Click(object sender, EventArgs e)
    {
      // The refresh timer is paused around the request and restarted after; Stop only requests the
      // change, and a failure goes to the event log, not to the user.
      tmrServiceRefresh.Stop();
      srvCont.Refresh();
      try { srvCont.Stop(); }
      catch (Exception error) { MainMod.WriteEventLog(error, "Jalridor_MvoSrv", "Service Stop", "Stop", System.Diagnostics.EventLogEntryType.Error); }
      tmrServiceRefresh.Start();
    }

    private void butStart_Click(object sender, EventArgs e)
    {
      tmrServiceRefresh.Stop();
      srvCont.Refresh();
      try { srvCont.Start(); }
      catch (Exception error) { MainMod.WriteEventLog(error, "Jalridor_MvoSrv", "Service Start", "Start", System.Diagnostics.EventLogEntryType.Error); }
      tmrServiceRefresh.Start();
    }

    #endregion

    /// <summary>
    /// Wired to Enter on the server name and URL boxes, so focusing either selects all its text.
    /// </summary>
    private void txtEnter(object sender, EventArgs e)
    {
      ((TextBox)sender).SelectAll();
    }

    private void butGravar_Click(object sender, EventArgs e)
    {
      if (txtWcfServerName.Text.Trim().Length == 0)
      {
        MessageBox.Show("Tem que indicar um nome para o servior (normalmente o endereço IP ou o nome da máquina)!", "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        txtWcfServerName.Focus();
      }
      else
      {
        int wcfPortNumber = MainMod.drint(txtWcfPortNumber.Text);
        // The port must be an integer from 1 to 65535.
        if ((wcfPortNumber < 1) | (wcfPortNumber > 65535))
        {
          MessageBox.Show("O valor indicado para o porto não está dentro dos limites aceitáveis\r\nNúmero inteiro entre 1 e 65535.\r\nVerifique o seu sistema para portos reservados."
            , "Atenção"
            , MessageBoxButtons.OK
            , MessageBoxIcon.Warning);
          txtWcfPortNumber.Focus();
        }
        else
        {
          try
          {
            bool stopped = false;
            // Stop is enabled only while the timer last saw the service running, so this records
            // whether a restart is owed.
            if (butStop.Enabled == true) { stopped = true; butStop_Click(null, null); }
            cfg.wcfServerName = txtWcfServerName.Text;
            cfg.wcfPortNumber = wcfPortNumber;
            cfg.RequestLog = MainMod.BoolToInt(chkRequestLog.Checked);
            cfg.JalridorURL = txtJalridorURL.Text;
            // The settings are written while the service is stopping, before it is started again.
            cfg.SaveWcFConfig();
            // Stop only asks the service to stop: it can start again once it has stopped.
            if (stopped) { srvCont.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(60)); butStart_Click(null, null); }
          }
          catch (Exception Oops)
          {
            // Includes the timeout thrown by WaitForStatus after 60 seconds; the service is then
            // not restarted.
            MessageBox.Show(Oops.Message, "Ocorreu uma excepção", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        }
      }
    }

    private void txtWcfPortNumber_Leave(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Disposing components also disposes both timers, which were created with it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Código gerado pelo Windows Form Designer

    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Designer setup: tmrServiceRefresh runs from creation at 1000 ms, tmrCheckAct starts off at
    /// 10000 ms, Start and Stop begin disabled until the first tick, and srvCont targets the
    /// service "Jalridor_MvoSrv".
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceConfig));
      this.label1 = new System.Windows.Forms.Label();
      this.butEliminar = new System.Windows.Forms.Button();
      this.butAlterar = new System.Windows.Forms.Button();
      this.butAdicionar = new System.Windows.Forms.Button();
      this.butStart = new System.Windows.Forms.Button();
      this.butStop = new System.Windows.Forms.Button();
      this.butFechar = new System.Windows.Forms.Button();
      this.srvCont = new System.ServiceProcess.ServiceController();
      this.tmrServiceRefresh = new System.Windows.Forms.Timer(this.components);
      this.label2 = new System.Windows.Forms.Label();
      this.txtWcfServerName = new System.Windows.Forms.TextBox();
      this.txtWcfPortNumber = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.butGravar = new System.Windows.Forms.Button();
      this.chkRequestLog = new System.Windows.Forms.CheckBox();
      this.txtJalridorURL = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.tmrCheckAct = new System.Windows.Forms.Timer(this.components);
      this.lvwServers = new CyriVia.eListView();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(8, 125);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(97, 13);
      this.label1.TabIndex = 7;
      this.label1.Text = "Lista de Servidores";
      // 
      // butEliminar
      // 
      this.butEliminar.Location = new System.Drawing.Point(531, 328);
      this.butEliminar.Name = "butEliminar";
      this.butEliminar.Size = new System.Drawing.Size(106, 36);
      this.butEliminar.TabIndex = 15;
      this.butEliminar.Text = "&Eliminar";
      this.butEliminar.UseVisualStyleBackColor = true;
      this.butEliminar.Click += new System.EventHandler(this.butEliminar_Click);
      // 
      // butAlterar
      // 
      this.butAlterar.Location = new System.Drawing.Point(419, 328);
      this.butAlterar.Name = "butAlterar";
      this.butAlterar.Size = new System.Drawing.Size(106, 36);
      this.butAlterar.TabIndex = 14;
      this.butAlterar.Text = "A&lterar";
      this.butAlterar.UseVisualStyleBackColor = true;
      this.butAlterar.Click += new System.EventHandler(this.butAlterar_Click);
      // 
      // butAdicionar
      // 
      this.butAdicionar.Location = new System.Drawing.Point(307, 328);
      this.butAdicionar.Name = "butAdicionar";
      this.butAdicionar.Size = new System.Drawing.Size(106, 36);
      this.butAdicionar.TabIndex = 13;
      this.butAdicionar.Text = "&Adicionar";
      this.butAdicionar.UseVisualStyleBackColor = true;
      this.butAdicionar.Click += new System.EventHandler(this.butAdicionar_Click);
      // 
      // butStart
      // 
      this.butStart.Enabled = false;
      this.butStart.Image = ((System.Drawing.Image)(resources.GetObject("butStart.Image")));
      this.butStart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butStart.Location = new System.Drawing.Point(123, 370);
      this.butStart.Name = "butStart";
      this.butStart.Size = new System.Drawing.Size(106, 53);
      this.butStart.TabIndex = 12;
      this.butStart.Text = "Arrancar Serviço";
      this.butStart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.butStart.UseVisualStyleBackColor = true;
      this.butStart.Click += new System.EventHandler(this.butStart_Click);
      // 
      // butStop
      // 
      this.butStop.Enabled = false;
      this.butStop.Image = ((System.Drawing.Image)(resources.GetObject("butStop.Image")));
      this.butStop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butStop.Location = new System.Drawing.Point(11, 370);
      this.butStop.Name = "butStop";
      this.butStop.Size = new System.Drawing.Size(106, 53);
      this.butStop.TabIndex = 11;
      this.butStop.Text = "Parar Serviço";
      this.butStop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.butStop.UseVisualStyleBackColor = true;
      this.butStop.Click += new System.EventHandler(this.butStop_Click);
      // 
      // butFechar
      // 
      this.butFechar.Image = ((System.Drawing.Image)(resources.GetObject("butFechar.Image")));
      this.butFechar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butFechar.Location = new System.Drawing.Point(531, 370);
      this.butFechar.Name = "butFechar";
      this.butFechar.Size = new System.Drawing.Size(106, 53);
      this.butFechar.TabIndex = 10;
      this.butFechar.Text = "Fechar";
      this.butFechar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.butFechar.UseVisualStyleBackColor = true;
      this.butFechar.Click += new System.EventHandler(this.butFechar_Click);
      // 
      // srvCont
      // 
      this.srvCont.ServiceName = "Jalridor_MvoSrv";
      // 
      // tmrServiceRefresh
      // 
      this.tmrServiceRefresh.Enabled = true;
      this.tmrServiceRefresh.Interval = 1000;
      this.tmrServiceRefresh.Tick += new System.EventHandler(this.tmrServiceRefresh_Tick);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(8, 9);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(219, 13);
      this.label2.TabIndex = 0;
      this.label2.Text = "Nome do Anfitrião (A colocar nas aplicações)";
      // 
      // txtWcfServerName
      // 
      this.txtWcfServerName.Location = new System.Drawing.Point(11, 25);
      this.txtWcfServerName.Name = "txtWcfServerName";
      this.txtWcfServerName.Size = new System.Drawing.Size(402, 20);
      this.txtWcfServerName.TabIndex = 1;
      this.txtWcfServerName.Enter += new System.EventHandler(this.txtEnter);
      // 
      // txtWcfPortNumber
      // 
      this.txtWcfPortNumber.Location = new System.Drawing.Point(438, 25);
      this.txtWcfPortNumber.Name = "txtWcfPortNumber";
      this.txtWcfPortNumber.Size = new System.Drawing.Size(199, 20);
      this.txtWcfPortNumber.TabIndex = 3;
      this.txtWcfPortNumber.Leave += new System.EventHandler(this.txtWcfPortNumber_Leave);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(435, 9);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(35, 13);
      this.label3.TabIndex = 2;
      this.label3.Text = "Porto:";
      // 
      // butGravar
      // 
      this.butGravar.Image = ((System.Drawing.Image)(resources.GetObject("butGravar.Image")));
      this.butGravar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.butGravar.Location = new System.Drawing.Point(419, 370);
      this.butGravar.Name = "butGravar";
      this.butGravar.Size = new System.Drawing.Size(106, 53);
      this.butGravar.TabIndex = 9;
      this.butGravar.Text = "Gravar";
      this.butGravar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.butGravar.UseVisualStyleBackColor = true;
      this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
      // 
      // chkRequestLog
      // 
      this.chkRequestLog.AutoSize = true;
      this.chkRequestLog.Location = new System.Drawing.Point(11, 51);
      this.chkRequestLog.Name = "chkRequestLog";
      this.chkRequestLog.Size = new System.Drawing.Size(192, 17);
      this.chkRequestLog.TabIndex = 4;
      this.chkRequestLog.Text = "Activa Log dos Pedidos ao Serviço";
      this.chkRequestLog.UseVisualStyleBackColor = true;
      // 
      // txtJalridorURL
      // 
      this.txtJalridorURL.Location = new System.Drawing.Point(11, 92);
      this.txtJalridorURL.Name = "txtJalridorURL";
      this.txtJalridorURL.Size = new System.Drawing.Size(626, 20);
      this.txtJalridorURL.TabIndex = 6;
      this.txtJalridorURL.Enter += new System.EventHandler(this.txtEnter);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(8, 76);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(175, 13);
      this.label4.TabIndex = 5;
      this.label4.Text = "URL para atualizações automáticas";
      // 
      // tmrCheckAct
      // 
      this.tmrCheckAct.Interval = 10000;
      this.tmrCheckAct.Tick += new System.EventHandler(this.tmrCheckAct_Tick);
      // 
      // lvwServers
      // 
      this.lvwServers.FullRowSelect = true;
      this.lvwServers.HideSelection = false;
      this.lvwServers.Location = new System.Drawing.Point(11, 141);
      this.lvwServers.Name = "lvwServers";
      this.lvwServers.Size = new System.Drawing.Size(626, 181);
      this.lvwServers.TabIndex = 8;
      this.lvwServers.UseCompatibleStateImageBehavior = false;
      this.lvwServers.View = System.Windows.Forms.View.Details;
      // 
      // frmServiceConfig
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(649, 435);
      this.Controls.Add(this.txtJalridorURL);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.chkRequestLog);
      this.Controls.Add(this.butGravar);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.txtWcfPortNumber);
      this.Controls.Add(this.txtWcfServerName);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.butAdicionar);
      this.Controls.Add(this.butAlterar);
      this.Controls.Add(this.butEliminar);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.butStart);
      this.Controls.Add(this.butStop);
      this.Controls.Add(this.butFechar);
      this.Controls.Add(this.lvwServers);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.Name = "frmServiceConfig";
      this.Text = "MelveTro Config";
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private CyriVia.eListView lvwServers;
    private System.Windows.Forms.Button butFechar;
    private System.Windows.Forms.Button butStop;
    private System.Windows.Forms.Button butStart;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button butEliminar;
    private System.Windows.Forms.Button butAlterar;
    private System.Windows.Forms.Button butAdicionar;
    /// <summary>
    /// Controls the service named in InitializeComponent; its Status is read only after Refresh.
    /// </summary>
    private System.ServiceProcess.ServiceController srvCont;
    private System.Windows.Forms.Timer tmrServiceRefresh;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox txtWcfServerName;
    private System.Windows.Forms.TextBox txtWcfPortNumber;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Button butGravar;
    private System.Windows.Forms.CheckBox chkRequestLog;
    private System.Windows.Forms.TextBox txtJalridorURL;
    private System.Windows.Forms.Label label4;
    /// <summary>
    /// Enabled only at the end of the constructor, which makes its Enabled flag the test for
    /// closing.
    /// </summary>
    private System.Windows.Forms.Timer tmrCheckAct;

    #endregion

  }
}
