namespace Renlaza.AVS.WebConfigurator
{
    partial class Configurator
    {
        /// <summary>
        /// Contenedor de componentes del formulario
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Libera los recursos utilizados
        /// </summary>
        /// <param name="disposing">true si se deben liberar los recursos administrados</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Inicializa los controles del formulario
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configurator));
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.BtnGuardar = new Telerik.WinControls.UI.RadButton();
            this.btnOpen = new Telerik.WinControls.UI.RadButton();
            this.btnTest = new Telerik.WinControls.UI.RadButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radPanel2 = new Telerik.WinControls.UI.RadPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitleServer = new Telerik.WinControls.UI.RadLabel();
            this.txtServer = new Telerik.WinControls.UI.RadTextBox();
            this.txtUrlLic = new Telerik.WinControls.UI.RadTextBox();
            this.lblUrlLic = new Telerik.WinControls.UI.RadLabel();
            this.cmboDbEngine = new Telerik.WinControls.UI.RadComboBox();
            this.radComboBoxItem7 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.radComboBoxItem8 = new Telerik.WinControls.UI.RadComboBoxItem();
            this.lblTitleDBProvider = new Telerik.WinControls.UI.RadLabel();
            this.lblTitleDataBase = new Telerik.WinControls.UI.RadLabel();
            this.lblTitlePassword = new Telerik.WinControls.UI.RadLabel();
            this.lblTitleUser = new Telerik.WinControls.UI.RadLabel();
            this.txtDataBase = new Telerik.WinControls.UI.RadTextBox();
            this.txtPassword = new Telerik.WinControls.UI.RadTextBox();
            this.txtUser = new Telerik.WinControls.UI.RadTextBox();
            this.radTitleBar1 = new Telerik.WinControls.UI.RadTitleBar();
            this.lblCouldInfo = new System.Windows.Forms.Label();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.lblSavedSuccesfully = new Telerik.WinControls.UI.RadLabel();
            this.lblCouldnotUrl = new Telerik.WinControls.UI.RadLabel();
            this.lblSuccesfullConnection = new Telerik.WinControls.UI.RadLabel();
            this.lblCouldnotConnect = new Telerik.WinControls.UI.RadLabel();
            this.lblCouldnotLoadFile = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnGuardar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).BeginInit();
            this.radPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlLic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUrlLic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboDbEngine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleDBProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleDataBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitlePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).BeginInit();
            this.radTitleBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSavedSuccesfully)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSuccesfullConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotLoadFile)).BeginInit();
            this.SuspendLayout();
            // 
            // radPanel1
            // 
            this.radPanel1.BackColor = System.Drawing.Color.White;
            this.radPanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.radPanel1, "radPanel1");
            this.radPanel1.Name = "radPanel1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.radPanel2, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.BtnGuardar, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnOpen, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnTest, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 4, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnCancel
            // 
            this.btnCancel.AllowShowFocusCues = true;
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = Renlaza.AVS.WebConfigurator.Properties.Resources.cancelar;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtnGuardar
            // 
            this.BtnGuardar.AllowShowFocusCues = true;
            this.BtnGuardar.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.BtnGuardar, "BtnGuardar");
            this.BtnGuardar.Image = Renlaza.AVS.WebConfigurator.Properties.Resources.guardar;
            this.BtnGuardar.Name = "BtnGuardar";
            this.BtnGuardar.Click += new System.EventHandler(this.BtnGuardar_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AllowShowFocusCues = true;
            this.btnOpen.BackColor = System.Drawing.Color.White;
            this.btnOpen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Image = Renlaza.AVS.WebConfigurator.Properties.Resources.abrir;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnTest
            // 
            this.btnTest.AllowShowFocusCues = true;
            this.btnTest.BackColor = System.Drawing.Color.White;
            this.btnTest.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnTest, "btnTest");
            this.btnTest.Image = Renlaza.AVS.WebConfigurator.Properties.Resources.comprobar;
            this.btnTest.Name = "btnTest";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = Renlaza.AVS.WebConfigurator.Properties.Resources.cab_instalador;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // radPanel2
            // 
            this.radPanel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.radPanel2, "radPanel2");
            this.radPanel2.Controls.Add(this.tableLayoutPanel3);
            this.radPanel2.Name = "radPanel2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackgroundImage = Renlaza.AVS.WebConfigurator.Properties.Resources.fondo;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 1, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.lblTitleServer, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtServer, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtUrlLic, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.lblUrlLic, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.cmboDbEngine, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTitleDBProvider, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblTitleDataBase, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.lblTitlePassword, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblTitleUser, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.txtDataBase, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.txtPassword, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.txtUser, 1, 2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // lblTitleServer
            // 
            this.lblTitleServer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitleServer, "lblTitleServer");
            this.lblTitleServer.Name = "lblTitleServer";
            // 
            // txtServer
            // 
            this.txtServer.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtServer, "txtServer");
            this.txtServer.MaxLength = 50;
            this.txtServer.Name = "txtServer";
            this.txtServer.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // txtUrlLic
            // 
            this.txtUrlLic.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtUrlLic, "txtUrlLic");
            this.txtUrlLic.MaxLength = 1024;
            this.txtUrlLic.Name = "txtUrlLic";
            this.txtUrlLic.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // lblUrlLic
            // 
            this.lblUrlLic.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblUrlLic, "lblUrlLic");
            this.lblUrlLic.Name = "lblUrlLic";
            // 
            // cmboDbEngine
            // 
            this.cmboDbEngine.BackColor = System.Drawing.Color.White;
            this.cmboDbEngine.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom;
            this.cmboDbEngine.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            resources.ApplyResources(this.cmboDbEngine, "cmboDbEngine");
            this.cmboDbEngine.ForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            this.cmboDbEngine.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radComboBoxItem7,
            this.radComboBoxItem8});
            this.cmboDbEngine.Name = "cmboDbEngine";
            this.cmboDbEngine.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.cmboDbEngine.Sorted = Telerik.WinControls.Enumerations.SortStyle.None;
            this.cmboDbEngine.SelectedIndexChanged += new System.EventHandler(this.cmboDbEngine_SelectedIndexChanged);
            // 
            // radComboBoxItem7
            // 
            this.radComboBoxItem7.Name = "radComboBoxItem7";
            resources.ApplyResources(this.radComboBoxItem7, "radComboBoxItem7");
            this.radComboBoxItem7.TextSeparatorVisibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // radComboBoxItem8
            // 
            this.radComboBoxItem8.Name = "radComboBoxItem8";
            resources.ApplyResources(this.radComboBoxItem8, "radComboBoxItem8");
            this.radComboBoxItem8.TextSeparatorVisibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // lblTitleDBProvider
            // 
            this.lblTitleDBProvider.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitleDBProvider, "lblTitleDBProvider");
            this.lblTitleDBProvider.Name = "lblTitleDBProvider";
            // 
            // lblTitleDataBase
            // 
            this.lblTitleDataBase.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitleDataBase, "lblTitleDataBase");
            this.lblTitleDataBase.Name = "lblTitleDataBase";
            // 
            // lblTitlePassword
            // 
            this.lblTitlePassword.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitlePassword, "lblTitlePassword");
            this.lblTitlePassword.Name = "lblTitlePassword";
            // 
            // lblTitleUser
            // 
            this.lblTitleUser.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblTitleUser, "lblTitleUser");
            this.lblTitleUser.Name = "lblTitleUser";
            // 
            // txtDataBase
            // 
            this.txtDataBase.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtDataBase, "txtDataBase");
            this.txtDataBase.MaxLength = 50;
            this.txtDataBase.Name = "txtDataBase";
            this.txtDataBase.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.MaxLength = 50;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtUser, "txtUser");
            this.txtUser.MaxLength = 50;
            this.txtUser.Name = "txtUser";
            this.txtUser.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            // 
            // radTitleBar1
            // 
            this.radTitleBar1.BackColor = System.Drawing.Color.FromArgb(203, 209, 226);
            resources.ApplyResources(this.radTitleBar1, "radTitleBar1");
            this.radTitleBar1.Controls.Add(this.lblCouldInfo);
            this.radTitleBar1.ImageList = this.imageList2;
            this.radTitleBar1.Name = "radTitleBar1";
            this.radTitleBar1.TabStop = false;
            this.radTitleBar1.ThemeName = "Office2007Silver";
            // 
            // lblCouldInfo
            // 
            resources.ApplyResources(this.lblCouldInfo, "lblCouldInfo");
            this.lblCouldInfo.Name = "lblCouldInfo";
            // 
            // imageList2
            // 
            // No ImageListStreamer resource can be made with Mono: the close image is added from the project resources.
            this.imageList2.Images.Add(Renlaza.AVS.WebConfigurator.Properties.Resources.close);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "close.png");
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Web.config";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // lblSavedSuccesfully
            // 
            this.lblSavedSuccesfully.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSavedSuccesfully, "lblSavedSuccesfully");
            this.lblSavedSuccesfully.Name = "lblSavedSuccesfully";
            // 
            // lblCouldnotUrl
            // 
            this.lblCouldnotUrl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCouldnotUrl, "lblCouldnotUrl");
            this.lblCouldnotUrl.Name = "lblCouldnotUrl";
            // 
            // lblSuccesfullConnection
            // 
            this.lblSuccesfullConnection.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSuccesfullConnection, "lblSuccesfullConnection");
            this.lblSuccesfullConnection.Name = "lblSuccesfullConnection";
            // 
            // lblCouldnotConnect
            // 
            this.lblCouldnotConnect.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCouldnotConnect, "lblCouldnotConnect");
            this.lblCouldnotConnect.Name = "lblCouldnotConnect";
            // 
            // lblCouldnotLoadFile
            // 
            this.lblCouldnotLoadFile.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCouldnotLoadFile, "lblCouldnotLoadFile");
            this.lblCouldnotLoadFile.Name = "lblCouldnotLoadFile";
            // 
            // Configurator
            // 
            this.AcceptButton = this.BtnGuardar;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.radTitleBar1);
            this.Controls.Add(this.radPanel1);
            this.Controls.Add(this.lblSavedSuccesfully);
            this.Controls.Add(this.lblCouldnotUrl);
            this.Controls.Add(this.lblSuccesfullConnection);
            this.Controls.Add(this.lblCouldnotConnect);
            this.Controls.Add(this.lblCouldnotLoadFile);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Configurator";
            this.Load += new System.EventHandler(this.Configurator_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnGuardar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel2)).EndInit();
            this.radPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrlLic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUrlLic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmboDbEngine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleDBProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleDataBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitlePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitleUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radTitleBar1)).EndInit();
            this.radTitleBar1.ResumeLayout(false);
            this.radTitleBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblSavedSuccesfully)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSuccesfullConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCouldnotLoadFile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel radPanel1;
        private System.Windows.Forms.ImageList imageList2;
        private Telerik.WinControls.UI.RadTitleBar radTitleBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadPanel radPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadButton btnOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Telerik.WinControls.UI.RadButton btnTest;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private Telerik.WinControls.UI.RadTextBox txtPassword;
        private Telerik.WinControls.UI.RadTextBox txtUser;
        private Telerik.WinControls.UI.RadLabel lblTitleDBProvider;
        private Telerik.WinControls.UI.RadLabel lblTitlePassword;
        private Telerik.WinControls.UI.RadLabel lblTitleServer;
        private Telerik.WinControls.UI.RadLabel lblTitleDataBase;
        private Telerik.WinControls.UI.RadLabel lblTitleUser;
        private Telerik.WinControls.UI.RadComboBox cmboDbEngine;
        private Telerik.WinControls.UI.RadTextBox txtDataBase;
        private Telerik.WinControls.UI.RadTextBox txtServer;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton BtnGuardar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem7;
        private Telerik.WinControls.UI.RadComboBoxItem radComboBoxItem8;
        private Telerik.WinControls.UI.RadLabel lblUrlLic;
        private Telerik.WinControls.UI.RadTextBox txtUrlLic;
        private Telerik.WinControls.UI.RadLabel lblSavedSuccesfully;
        private Telerik.WinControls.UI.RadLabel lblCouldnotUrl;
        private Telerik.WinControls.UI.RadLabel lblSuccesfullConnection;
        private Telerik.WinControls.UI.RadLabel lblCouldnotConnect;
        private Telerik.WinControls.UI.RadLabel lblCouldnotLoadFile;
        private System.Windows.Forms.Label lblCouldInfo;
    }
}
