namespace AWK_Run
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using Microsoft.Win32;

	public partial class Form1 : Form
	{
        Thread _cmdexec;
        bool _load = false;

        private string _cmmd = string.Empty;
        private Process cmdcod = new Process();
        private string retCMD = string.Empty;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
        [MarshalAs(UnmanagedType.LPTStr)] string path,
        [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
        int shortPathLength);


        private string commandCmd
        {
            get { return _cmmd; }
            set { _cmmd = value; }
        }

        private bool pnlLoadVisible
        {
            get { return _load; }
            set { _load = value; }
        }


		
		public Form1()
		{
			InitializeComponent();
		}
		
        private void EditFile(string _file)
        {
            string editor = txtSrcEditor.Text;
            if (string.IsNullOrEmpty(_file))
            { return; }
            if (string.IsNullOrEmpty(editor))
            {
                Process.Start("notepad.exe", _file);
            }
            else
            {
                try
                {
                    Process.Start(editor, _file);
                }
                catch (Exception)
                {
                    Process.Start("notepad.exe", _file);
                }
            }
        }

        /// <summary>
        /// Regedit com Operação.
        /// </summary>
        private string Register(string _pasta, string _campo, string _valor, string _acao)
        {
            RegistryKey regkey = Registry.CurrentUser;
            try
            {
                regkey = regkey.CreateSubKey(@"Software\Ralnonia\" + _pasta);
                if (string.IsNullOrEmpty(_acao)) return string.Empty;
                if (_acao == "get")
                    return regkey.GetValue(_campo, "").ToString();
                else if (_acao == "set")
                {
                    regkey.SetValue(_campo, _valor);
                    return string.Empty;
                }
            }
            catch (Exception erro)
            { MessageBox.Show("Ocorreu um erro: " + erro.Message, "AWK Run", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { regkey.Close(); }
            return string.Empty;
        }

        private void CmdProcess()
        {
            cmdcod.StartInfo.UseShellExecute = false;
            cmdcod.StartInfo.RedirectStandardInput = true;
            cmdcod.StartInfo.RedirectStandardOutput = true;
            cmdcod.StartInfo.RedirectStandardError = true;
            cmdcod.StartInfo.StandardOutputEncoding = CodPageSaida();
            cmdcod.EnableRaisingEvents = false;
            cmdcod.StartInfo.FileName = "cmd.exe";
            cmdcod.StartInfo.Arguments = @"/c " + commandCmd;
            cmdcod.StartInfo.CreateNoWindow = true;
            cmdcod.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdcod.Start();
            Task<string> erro = cmdcod.StandardError.ReadToEndAsync();
            StreamReader srout = cmdcod.StandardOutput;
            retCMD = srout.ReadToEnd();
            if (!string.IsNullOrEmpty(retCMD))
            { retCMD =  retCMD.Replace("fstat < 0: fd = 2", ""); }
            else
            {
                srout = cmdcod.StandardError;
                retCMD = erro.Result;
            }
            pnlLoadVisible = false;
            if (!cmdcod.HasExited) { cmdcod.Kill(); }
            srout.Dispose();
        }

        private Encoding CodPageSaida()
        {
            if (codPage.Checked) { return Encoding.Default; }
            else { return Encoding.UTF8; }
        }
		#region Eventos do formulario

        private void btnSelAWK_Click(object sender, EventArgs e)
        {
            if (openFileAWK.ShowDialog() == DialogResult.OK)
            {
                txtSrcAWK.Text = openFileAWK.FileName;
                txtLabel.Visible = false;
                if (!string.IsNullOrEmpty(txtSrcAWK.Text))
                {

                    using (Stream stream = File.OpenRead(txtSrcAWK.Text))
                    {
                        string _label=string.Empty;
                        StreamReader fs = new StreamReader(stream);
                        _label = fs.ReadLine();
                        if (_label != null && _label.Contains("#info"))
                        {
                            txtLabel.Text = _label.Replace("#info", "");
                            txtLabel.Visible = true;
                        }
                        fs.Close();
                        stream.Close();
                    }
                }
            }
        }

        private void btnSelTXT_Click(object sender, EventArgs e)
        {
            if (openFileTXT.ShowDialog() == DialogResult.OK)
            {
                txtSrcTXT.Text = openFileTXT.FileName;
            }
        }

        private void btnSelEditor_Click(object sender, EventArgs e)
        {
            if (openFileEditor.ShowDialog() == DialogResult.OK)
            {
                txtSrcEditor.Text = openFileEditor.FileName;
                if (!string.IsNullOrEmpty(txtSrcEditor.Text))
                { Register("AWK", "editor", txtSrcEditor.Text, "set"); }
            }
        }

        private void btnCls_Click(object sender, EventArgs e)
        {
            txtsaida.Text = ""; 
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string _arquivo = "";
            if (string.IsNullOrEmpty(txtsaida.Text))
            { return; }
            if (saveFileSaida.ShowDialog() == DialogResult.OK)
            {
                _arquivo = saveFileSaida.FileName;
                if (File.Exists(_arquivo)) { File.Delete(_arquivo); }
                using (StreamWriter sw = File.AppendText(_arquivo))
                {
                    sw.Write(txtsaida.Text);
                    sw.Flush();
                    sw.Close();
                }
            }
        }

        private void btnEdtAWK_Click(object sender, EventArgs e)
        {
            EditFile(txtSrcAWK.Text);
        }

        private void btnEdtTXT_Click(object sender, EventArgs e)
        {
            EditFile(txtSrcTXT.Text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            string txt = Register("AWK", "editor", "", "get");
            if (!string.IsNullOrEmpty(txt))
            { txtSrcEditor.Text = txt; }
        }

        

        private Process GetaProcess(string processname)
        {
            Process[] processlist = Process.GetProcessesByName(processname);
            if (processlist.Length > 0)
                return processlist[0];
            else 
                return null;
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSrcAWK.Text) || string.IsNullOrEmpty(txtSrcTXT.Text) || txtSrcAWK.Text == txtSrcTXT.Text)
            {
                MessageBox.Show("Favor selcionar o arquivo AWK e o arquivo TXT, antes de executar.", "AWK Run", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Substituir nomes de arquivo que estão com espaçoes ou @#%&() colocar 8 caracteres + extensão
            StringBuilder msg = new StringBuilder(255); 
            
            string _AWKfile = System.IO.Path.Combine(Path.GetTempPath(), Path.GetFileName(txtSrcAWK.Text));
            string _TXTfile = System.IO.Path.Combine(Path.GetTempPath(), Path.GetFileName(txtSrcTXT.Text));
            if (string.Equals(_AWKfile, _TXTfile, StringComparison.OrdinalIgnoreCase)) { _AWKfile += ".awk"; }
            string _AWKexec = Path.Combine(Path.GetTempPath(), "awk.exe");

            File.Delete(_AWKexec); File.Delete(_AWKfile); File.Delete(_TXTfile);

            File.Copy("awk.exe", _AWKexec);
            File.Copy(txtSrcAWK.Text, _AWKfile,true);
            File.Copy(txtSrcTXT.Text, _TXTfile, true);
            GetShortPathName(_AWKfile, msg, msg.Capacity); _AWKfile = msg.ToString();
            GetShortPathName(_TXTfile, msg, msg.Capacity); _TXTfile = msg.ToString();
            GetShortPathName(_AWKexec, msg, msg.Capacity); _AWKexec = msg.ToString();
            
            commandCmd = _AWKexec + " -f " + "\"" + _AWKfile + "\"" + " " + "\"" + _TXTfile + "\"";
            pnlLoadVisible = true;
            btnRun.Enabled = false;
            _cmdexec = new Thread(new ThreadStart(CmdProcess));
            _cmdexec.Start();
        }

        private void txtSrcEditor_KeyUp(object sender, KeyEventArgs e)
        {
            Register("AWK", "editor", txtSrcEditor.Text, "set");
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            if (!cmdcod.HasExited) { cmdcod.CloseMainWindow(); cmdcod.Kill(); }
            cmdcod.Close();
            _cmdexec.Abort();
            try
            {
                Process _proc = GetaProcess("awk");
                _proc.Kill();
            }
            catch (Exception) { }
           pnlLoadVisible = false;
     
        }

        private void timerLoad_Tick(object sender, EventArgs e)
        {
            pnlLoad.Visible = _load;
            btnRun.Enabled = !_load;
            if (!string.IsNullOrEmpty(retCMD))
            {
                txtsaida.Text = retCMD;
                retCMD = string.Empty;
                tabglobal.SelectTab(1);
            }      
        }

        private void btnCmd_Click(object sender, EventArgs e)
        {
           Process.Start("cmd.exe", "/c cmd");
        }
		#endregion
		
		#region Windows Forms Designer generated code
	   
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent ()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tabglobal = new System.Windows.Forms.TabControl();
            this.tabrotinas = new System.Windows.Forms.TabPage();
            this.btnCmd = new System.Windows.Forms.Button();
            this.pnlLoad = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.progresbar = new System.Windows.Forms.ProgressBar();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCls = new System.Windows.Forms.Button();
            this.groupBoxConfig = new System.Windows.Forms.GroupBox();
            this.txtSrcEditor = new System.Windows.Forms.TextBox();
            this.btnSelEditor = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRun = new System.Windows.Forms.Button();
            this.groupBoxAwk = new System.Windows.Forms.GroupBox();
            this.txtLabel = new System.Windows.Forms.TextBox();
            this.btnEdtAWK = new System.Windows.Forms.Button();
            this.btnSelAWK = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSrcAWK = new System.Windows.Forms.TextBox();
            this.groupBoxTXT = new System.Windows.Forms.GroupBox();
            this.btnEdtTXT = new System.Windows.Forms.Button();
            this.txtSrcTXT = new System.Windows.Forms.TextBox();
            this.btnSelTXT = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabsaida = new System.Windows.Forms.TabPage();
            this.txtsaida = new System.Windows.Forms.TextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileAWK = new System.Windows.Forms.OpenFileDialog();
            this.openFileTXT = new System.Windows.Forms.OpenFileDialog();
            this.saveFileSaida = new System.Windows.Forms.SaveFileDialog();
            this.openFileEditor = new System.Windows.Forms.OpenFileDialog();
            this.timerLoad = new System.Windows.Forms.Timer(this.components);
            this.codPage = new System.Windows.Forms.CheckBox();
            this.tabglobal.SuspendLayout();
            this.tabrotinas.SuspendLayout();
            this.pnlLoad.SuspendLayout();
            this.groupBoxConfig.SuspendLayout();
            this.groupBoxAwk.SuspendLayout();
            this.groupBoxTXT.SuspendLayout();
            this.tabsaida.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabglobal
            // 
            this.tabglobal.Controls.Add(this.tabrotinas);
            this.tabglobal.Controls.Add(this.tabsaida);
            this.tabglobal.Controls.Add(this.tabPage1);
            this.tabglobal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabglobal.Location = new System.Drawing.Point(0, 0);
            this.tabglobal.Name = "tabglobal";
            this.tabglobal.SelectedIndex = 0;
            this.tabglobal.Size = new System.Drawing.Size(608, 414);
            this.tabglobal.TabIndex = 11;
            // 
            // tabrotinas
            // 
            this.tabrotinas.Controls.Add(this.codPage);
            this.tabrotinas.Controls.Add(this.btnCmd);
            this.tabrotinas.Controls.Add(this.pnlLoad);
            this.tabrotinas.Controls.Add(this.btnSave);
            this.tabrotinas.Controls.Add(this.btnCls);
            this.tabrotinas.Controls.Add(this.groupBoxConfig);
            this.tabrotinas.Controls.Add(this.btnRun);
            this.tabrotinas.Controls.Add(this.groupBoxAwk);
            this.tabrotinas.Controls.Add(this.groupBoxTXT);
            this.tabrotinas.Location = new System.Drawing.Point(4, 22);
            this.tabrotinas.Name = "tabrotinas";
            this.tabrotinas.Padding = new System.Windows.Forms.Padding(3);
            this.tabrotinas.Size = new System.Drawing.Size(600, 388);
            this.tabrotinas.TabIndex = 1;
            this.tabrotinas.Text = "Rotinas";
            this.tabrotinas.UseVisualStyleBackColor = true;
            // 
            // btnCmd
            // 
            this.btnCmd.Image = global::AWK_Run.Properties.Resources.application_osx_terminal;
            this.btnCmd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCmd.Location = new System.Drawing.Point(496, 184);
            this.btnCmd.Name = "btnCmd";
            this.btnCmd.Size = new System.Drawing.Size(93, 23);
            this.btnCmd.TabIndex = 10;
            this.btnCmd.Text = "Abrir Prompt";
            this.btnCmd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCmd.UseVisualStyleBackColor = true;
            this.btnCmd.Click += new System.EventHandler(this.btnCmd_Click);
            // 
            // pnlLoad
            // 
            this.pnlLoad.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoad.Controls.Add(this.label6);
            this.pnlLoad.Controls.Add(this.btnCancelar);
            this.pnlLoad.Controls.Add(this.progresbar);
            this.pnlLoad.Location = new System.Drawing.Point(142, 215);
            this.pnlLoad.Name = "pnlLoad";
            this.pnlLoad.Size = new System.Drawing.Size(272, 81);
            this.pnlLoad.TabIndex = 9;
            this.pnlLoad.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Processando... Aguarde...";
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancelar.Image = global::AWK_Run.Properties.Resources.delete;
            this.btnCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelar.Location = new System.Drawing.Point(98, 50);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // progresbar
            // 
            this.progresbar.Location = new System.Drawing.Point(12, 21);
            this.progresbar.Name = "progresbar";
            this.progresbar.Size = new System.Drawing.Size(243, 23);
            this.progresbar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progresbar.TabIndex = 0;
            this.progresbar.Value = 10;
            // 
            // btnSave
            // 
            this.btnSave.Image = global::AWK_Run.Properties.Resources.disk;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(86, 181);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(62, 26);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Salvar";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCls
            // 
            this.btnCls.Image = global::AWK_Run.Properties.Resources.cog_delete;
            this.btnCls.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCls.Location = new System.Drawing.Point(154, 181);
            this.btnCls.Name = "btnCls";
            this.btnCls.Size = new System.Drawing.Size(62, 26);
            this.btnCls.TabIndex = 8;
            this.btnCls.Text = "Limpar";
            this.btnCls.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCls.UseVisualStyleBackColor = true;
            this.btnCls.Click += new System.EventHandler(this.btnCls_Click);
            // 
            // groupBoxConfig
            // 
            this.groupBoxConfig.Controls.Add(this.txtSrcEditor);
            this.groupBoxConfig.Controls.Add(this.btnSelEditor);
            this.groupBoxConfig.Controls.Add(this.label1);
            this.groupBoxConfig.Location = new System.Drawing.Point(6, 300);
            this.groupBoxConfig.Name = "groupBoxConfig";
            this.groupBoxConfig.Size = new System.Drawing.Size(583, 69);
            this.groupBoxConfig.TabIndex = 8;
            this.groupBoxConfig.TabStop = false;
            this.groupBoxConfig.Text = "Configurações";
            // 
            // txtSrcEditor
            // 
            this.txtSrcEditor.Location = new System.Drawing.Point(9, 37);
            this.txtSrcEditor.Name = "txtSrcEditor";
            this.txtSrcEditor.Size = new System.Drawing.Size(330, 20);
            this.txtSrcEditor.TabIndex = 9;
            this.txtSrcEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSrcEditor_KeyUp);
            // 
            // btnSelEditor
            // 
            this.btnSelEditor.Image = global::AWK_Run.Properties.Resources.application_add;
            this.btnSelEditor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelEditor.Location = new System.Drawing.Point(345, 33);
            this.btnSelEditor.Name = "btnSelEditor";
            this.btnSelEditor.Size = new System.Drawing.Size(25, 26);
            this.btnSelEditor.TabIndex = 10;
            this.btnSelEditor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelEditor.UseVisualStyleBackColor = true;
            this.btnSelEditor.Click += new System.EventHandler(this.btnSelEditor_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Editor de Texto";
            // 
            // btnRun
            // 
            this.btnRun.Image = global::AWK_Run.Properties.Resources.cog_go;
            this.btnRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRun.Location = new System.Drawing.Point(6, 181);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(74, 26);
            this.btnRun.TabIndex = 6;
            this.btnRun.Text = "Executar";
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // groupBoxAwk
            // 
            this.groupBoxAwk.Controls.Add(this.txtLabel);
            this.groupBoxAwk.Controls.Add(this.btnEdtAWK);
            this.groupBoxAwk.Controls.Add(this.btnSelAWK);
            this.groupBoxAwk.Controls.Add(this.label4);
            this.groupBoxAwk.Controls.Add(this.txtSrcAWK);
            this.groupBoxAwk.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAwk.Name = "groupBoxAwk";
            this.groupBoxAwk.Size = new System.Drawing.Size(583, 88);
            this.groupBoxAwk.TabIndex = 6;
            this.groupBoxAwk.TabStop = false;
            this.groupBoxAwk.Text = "Arquivo AWK";
            // 
            // txtLabel
            // 
            this.txtLabel.BackColor = System.Drawing.Color.LightYellow;
            this.txtLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLabel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.txtLabel.Enabled = false;
            this.txtLabel.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txtLabel.Location = new System.Drawing.Point(6, 64);
            this.txtLabel.Margin = new System.Windows.Forms.Padding(4);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.ReadOnly = true;
            this.txtLabel.Size = new System.Drawing.Size(570, 13);
            this.txtLabel.TabIndex = 0;
            this.txtLabel.TabStop = false;
            this.txtLabel.Visible = false;
            // 
            // btnEdtAWK
            // 
            this.btnEdtAWK.Image = global::AWK_Run.Properties.Resources.page_edit;
            this.btnEdtAWK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdtAWK.Location = new System.Drawing.Point(462, 34);
            this.btnEdtAWK.Name = "btnEdtAWK";
            this.btnEdtAWK.Size = new System.Drawing.Size(62, 26);
            this.btnEdtAWK.TabIndex = 2;
            this.btnEdtAWK.Text = "Editar";
            this.btnEdtAWK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdtAWK.UseVisualStyleBackColor = true;
            this.btnEdtAWK.Click += new System.EventHandler(this.btnEdtAWK_Click);
            // 
            // btnSelAWK
            // 
            this.btnSelAWK.Image = global::AWK_Run.Properties.Resources.folder_add;
            this.btnSelAWK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelAWK.Location = new System.Drawing.Point(345, 34);
            this.btnSelAWK.Name = "btnSelAWK";
            this.btnSelAWK.Size = new System.Drawing.Size(111, 26);
            this.btnSelAWK.TabIndex = 1;
            this.btnSelAWK.Text = "Selecionar AWK";
            this.btnSelAWK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelAWK.UseVisualStyleBackColor = true;
            this.btnSelAWK.Click += new System.EventHandler(this.btnSelAWK_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "AWK Arquivo Selecionado";
            // 
            // txtSrcAWK
            // 
            this.txtSrcAWK.Location = new System.Drawing.Point(9, 38);
            this.txtSrcAWK.Name = "txtSrcAWK";
            this.txtSrcAWK.Size = new System.Drawing.Size(330, 20);
            this.txtSrcAWK.TabIndex = 0;
            // 
            // groupBoxTXT
            // 
            this.groupBoxTXT.Controls.Add(this.btnEdtTXT);
            this.groupBoxTXT.Controls.Add(this.txtSrcTXT);
            this.groupBoxTXT.Controls.Add(this.btnSelTXT);
            this.groupBoxTXT.Controls.Add(this.label3);
            this.groupBoxTXT.Location = new System.Drawing.Point(6, 100);
            this.groupBoxTXT.Name = "groupBoxTXT";
            this.groupBoxTXT.Size = new System.Drawing.Size(583, 75);
            this.groupBoxTXT.TabIndex = 7;
            this.groupBoxTXT.TabStop = false;
            this.groupBoxTXT.Text = "Arquivo TXT";
            // 
            // btnEdtTXT
            // 
            this.btnEdtTXT.Image = global::AWK_Run.Properties.Resources.page_edit;
            this.btnEdtTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdtTXT.Location = new System.Drawing.Point(462, 33);
            this.btnEdtTXT.Name = "btnEdtTXT";
            this.btnEdtTXT.Size = new System.Drawing.Size(62, 26);
            this.btnEdtTXT.TabIndex = 5;
            this.btnEdtTXT.Text = "Editar";
            this.btnEdtTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdtTXT.UseVisualStyleBackColor = true;
            this.btnEdtTXT.Click += new System.EventHandler(this.btnEdtTXT_Click);
            // 
            // txtSrcTXT
            // 
            this.txtSrcTXT.Location = new System.Drawing.Point(9, 37);
            this.txtSrcTXT.Name = "txtSrcTXT";
            this.txtSrcTXT.Size = new System.Drawing.Size(330, 20);
            this.txtSrcTXT.TabIndex = 3;
            // 
            // btnSelTXT
            // 
            this.btnSelTXT.Image = global::AWK_Run.Properties.Resources.folder_add;
            this.btnSelTXT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelTXT.Location = new System.Drawing.Point(345, 33);
            this.btnSelTXT.Name = "btnSelTXT";
            this.btnSelTXT.Size = new System.Drawing.Size(111, 26);
            this.btnSelTXT.TabIndex = 4;
            this.btnSelTXT.Text = "Selecionar TXT";
            this.btnSelTXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelTXT.UseVisualStyleBackColor = true;
            this.btnSelTXT.Click += new System.EventHandler(this.btnSelTXT_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "TXT Arquivo Selecionado";
            // 
            // tabsaida
            // 
            this.tabsaida.Controls.Add(this.txtsaida);
            this.tabsaida.Location = new System.Drawing.Point(4, 22);
            this.tabsaida.Name = "tabsaida";
            this.tabsaida.Padding = new System.Windows.Forms.Padding(3);
            this.tabsaida.Size = new System.Drawing.Size(600, 388);
            this.tabsaida.TabIndex = 0;
            this.tabsaida.Text = "Saida";
            this.tabsaida.UseVisualStyleBackColor = true;
            // 
            // txtsaida
            // 
            this.txtsaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtsaida.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtsaida.Location = new System.Drawing.Point(3, 3);
            this.txtsaida.Multiline = true;
            this.txtsaida.Name = "txtsaida";
            this.txtsaida.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtsaida.Size = new System.Drawing.Size(594, 382);
            this.txtsaida.TabIndex = 12;
            this.txtsaida.WordWrap = false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(600, 388);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Sobre";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Desenvolvido Fulano Exemplar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "AWK Run v0.1";
            // 
            // openFileAWK
            // 
            this.openFileAWK.DefaultExt = "awk";
            this.openFileAWK.Filter = "Arquivo AWK|*.awk";
            this.openFileAWK.RestoreDirectory = true;
            this.openFileAWK.Title = "Selecionar Arquivo AWK";
            // 
            // openFileTXT
            // 
            this.openFileTXT.Filter = "Todos Arquivos|*.*";
            this.openFileTXT.RestoreDirectory = true;
            this.openFileTXT.Title = "Selecionar Arquivo Texto";
            // 
            // saveFileSaida
            // 
            this.saveFileSaida.DefaultExt = "sql";
            this.saveFileSaida.Filter = "Arquivo SQL|*.sql|Arquivo TXT|*.txt";
            this.saveFileSaida.RestoreDirectory = true;
            this.saveFileSaida.Title = "Salvar Saida";
            // 
            // openFileEditor
            // 
            this.openFileEditor.Filter = "Arquivo Executável|*.exe";
            this.openFileEditor.RestoreDirectory = true;
            this.openFileEditor.Title = "Selecionar Editor de Texto";
            // 
            // timerLoad
            // 
            this.timerLoad.Enabled = true;
            this.timerLoad.Tick += new System.EventHandler(this.timerLoad_Tick);
            // 
            // codPage
            // 
            this.codPage.AutoSize = true;
            this.codPage.Location = new System.Drawing.Point(8, 213);
            this.codPage.Name = "codPage";
            this.codPage.Size = new System.Drawing.Size(91, 17);
            this.codPage.TabIndex = 11;
            this.codPage.Text = "Encode ANSI";
            this.codPage.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 414);
            this.Controls.Add(this.tabglobal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "AWK Run";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabglobal.ResumeLayout(false);
            this.tabrotinas.ResumeLayout(false);
            this.tabrotinas.PerformLayout();
            this.pnlLoad.ResumeLayout(false);
            this.pnlLoad.PerformLayout();
            this.groupBoxConfig.ResumeLayout(false);
            this.groupBoxConfig.PerformLayout();
            this.groupBoxAwk.ResumeLayout(false);
            this.groupBoxAwk.PerformLayout();
            this.groupBoxTXT.ResumeLayout(false);
            this.groupBoxTXT.PerformLayout();
            this.tabsaida.ResumeLayout(false);
            this.tabsaida.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
		
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabglobal;
        private System.Windows.Forms.TabPage tabsaida;
        private System.Windows.Forms.TabPage tabrotinas;
        private System.Windows.Forms.GroupBox groupBoxTXT;
        private System.Windows.Forms.Button btnEdtTXT;
        private System.Windows.Forms.TextBox txtSrcTXT;
        private System.Windows.Forms.Button btnSelTXT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBoxAwk;
        private System.Windows.Forms.Button btnEdtAWK;
        private System.Windows.Forms.Button btnSelAWK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSrcAWK;
        private System.Windows.Forms.GroupBox groupBoxConfig;
        private System.Windows.Forms.TextBox txtSrcEditor;
        private System.Windows.Forms.Button btnSelEditor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.TextBox txtsaida;
        private System.Windows.Forms.Button btnCls;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.OpenFileDialog openFileAWK;
        private System.Windows.Forms.OpenFileDialog openFileTXT;
        private System.Windows.Forms.SaveFileDialog saveFileSaida;
        private System.Windows.Forms.OpenFileDialog openFileEditor;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLabel;
        private System.Windows.Forms.Panel pnlLoad;
        private System.Windows.Forms.ProgressBar progresbar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Timer timerLoad;
        private System.Windows.Forms.Button btnCmd;
        private System.Windows.Forms.CheckBox codPage;
	}
}
