/*
 * A modal dialog that collects four server fields for its owning frmServiceConfig. In mode "A" the
 * constructor looks up the RegServer with the given NumRegisto in cfg.Servers and fills the text
 * boxes; in any other mode they start empty. Gravar checks the required fields, writes a RegServer
 * to cfg.ConfigPath, asks the owner to refresh its list and closes. A failure is shown in a
 * message box and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using CyriVia;

namespace RalteNex
{
  /// <summary>
  /// Insere (modo "N") ou altera (modo "A") um servidor registado: servidor, utilizador, senha e
  /// base de dados. Grava pelo RegServer e devolve a linha ao frmServiceConfig.
  /// </summary>
  public class frmServiceConfigIns : System.Windows.Forms.Form
  {
    private frmServiceConfig mOwner;
    private string mModo;
    private ServiceConfig mCfg;
    private int mNumRegisto;

    public frmServiceConfigIns(frmServiceConfig owner, string modo, ServiceConfig cfg, int numRegisto)
    {
      InitializeComponent();
      mOwner = owner;
      mModo = modo;
      mCfg = cfg;
      mNumRegisto = numRegisto;
      // Only mode "A" preloads values; if no server has that number the boxes stay empty under the
      // "Alterar" title.
      if (mModo == "A")
      {
        this.Text = "Alterar Servidor";
        foreach (RegServer srv in mCfg.Servers)
        {
          if (srv.NumRegisto == mNumRegisto)
          {
            txtServer.Text = srv.Server;
            txtLogin.Text = srv.Login;
            txtPassword.Text = srv.Password;
            txtDB.Text = srv.DB;
            break;
          }
        }
      }
    }

    private void butGravar_Click(object sender, EventArgs e)
    {
      // Login and password may be empty; a server or database of only spaces counts as empty.
      if (txtServer.Text.Trim().Length == 0 || txtDB.Text.Trim().Length == 0)
      {
        MessageBox.Show("Tem que indicar o servidor e a base de dados!", "Atenção:", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return;
      }
      try
      {
        RegServer srv = new RegServer(mCfg.ConfigPath);
        // An edit reuses the row's number, and a new row starts at 0.
        srv.NumRegisto = (mModo == "A") ? mNumRegisto : 0;
        srv.Server = txtServer.Text.Trim();
        srv.Login = txtLogin.Text.Trim();
        // The password is the only field left untrimmed, so leading or trailing spaces stay part
        // of it.
        srv.Password = txtPassword.Text;
        srv.DB = txtDB.Text.Trim();
        srv.Save();
        // An edit refreshes the owner with 0; an insert first reloads the config, then passes the
        // saved row's NumRegisto.
        if (mModo == "A")
        {
          mOwner.refreshServers(0);
        }
        else
        {
          mCfg.RefreshConfig();
          mOwner.refreshServers(srv.NumRegisto);
        }
        // Reached only when saving and refreshing succeeded; an exception skips it and keeps the
        // typed values.
        Close();
      }
      catch (Exception Oops)
      {
        MessageBox.Show(Oops.Message, "Ocorreu uma excepção", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void butCancelar_Click(object sender, EventArgs e)
    {
      Close();
    }

    #region Código gerado pelo Windows Form Designer

    private void InitializeComponent()
    {
      this.lblServer = new System.Windows.Forms.Label();
      this.txtServer = new System.Windows.Forms.TextBox();
      this.lblLogin = new System.Windows.Forms.Label();
      this.txtLogin = new System.Windows.Forms.TextBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.lblDB = new System.Windows.Forms.Label();
      this.txtDB = new System.Windows.Forms.TextBox();
      this.butGravar = new System.Windows.Forms.Button();
      this.butCancelar = new System.Windows.Forms.Button();
      this.SuspendLayout();
      this.lblServer.AutoSize = true;
      this.lblServer.Location = new System.Drawing.Point(8, 9);
      this.lblServer.Text = "Servidor";
      this.txtServer.Location = new System.Drawing.Point(11, 25);
      this.txtServer.Size = new System.Drawing.Size(300, 20);
      this.txtServer.Name = "txtServer";
      this.txtServer.TabIndex = 1;
      this.lblLogin.AutoSize = true;
      this.lblLogin.Location = new System.Drawing.Point(8, 51);
      this.lblLogin.Text = "Utilizador";
      this.txtLogin.Location = new System.Drawing.Point(11, 67);
      this.txtLogin.Size = new System.Drawing.Size(300, 20);
      this.txtLogin.Name = "txtLogin";
      this.txtLogin.TabIndex = 2;
      this.lblPassword.AutoSize = true;
      this.lblPassword.Location = new System.Drawing.Point(8, 93);
      this.lblPassword.Text = "Senha";
      this.txtPassword.Location = new System.Drawing.Point(11, 109);
      this.txtPassword.Size = new System.Drawing.Size(300, 20);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.PasswordChar = '*';
      this.txtPassword.TabIndex = 3;
      this.lblDB.AutoSize = true;
      this.lblDB.Location = new System.Drawing.Point(8, 135);
      this.lblDB.Text = "Base de Dados";
      this.txtDB.Location = new System.Drawing.Point(11, 151);
      this.txtDB.Size = new System.Drawing.Size(300, 20);
      this.txtDB.Name = "txtDB";
      this.txtDB.TabIndex = 4;
      this.butGravar.Location = new System.Drawing.Point(99, 185);
      this.butGravar.Size = new System.Drawing.Size(100, 30);
      this.butGravar.Name = "butGravar";
      this.butGravar.TabIndex = 5;
      this.butGravar.Text = "&Gravar";
      this.butGravar.Click += new System.EventHandler(this.butGravar_Click);
      this.butCancelar.Location = new System.Drawing.Point(211, 185);
      this.butCancelar.Size = new System.Drawing.Size(100, 30);
      this.butCancelar.Name = "butCancelar";
      this.butCancelar.TabIndex = 6;
      this.butCancelar.Text = "&Cancelar";
      this.butCancelar.Click += new System.EventHandler(this.butCancelar_Click);
      this.AcceptButton = this.butGravar;
      this.CancelButton = this.butCancelar;
      this.ClientSize = new System.Drawing.Size(323, 227);
      this.Controls.Add(this.lblServer);
      this.Controls.Add(this.txtServer);
      this.Controls.Add(this.lblLogin);
      this.Controls.Add(this.txtLogin);
      this.Controls.Add(this.lblPassword);
      this.Controls.Add(this.txtPassword);
      this.Controls.Add(this.lblDB);
      this.Controls.Add(this.txtDB);
      this.Controls.Add(this.butGravar);
      this.Controls.Add(this.butCancelar);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmServiceConfigIns";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Adicionar Servidor";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Label lblServer;
    private System.Windows.Forms.TextBox txtServer;
    private System.Windows.Forms.Label lblLogin;
    private System.Windows.Forms.TextBox txtLogin;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblDB;
    private System.Windows.Forms.TextBox txtDB;
    private System.Windows.Forms.Button butGravar;
    private System.Windows.Forms.Button butCancelar;

    #endregion
  }
}
