namespace AmazonWatchlist
{
	partial class frm_Optionen
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Optionen));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tc_about = new System.Windows.Forms.TabControl();
            this.tab_about = new System.Windows.Forms.TabPage();
            this.btn_check = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tb_info = new System.Windows.Forms.TextBox();
            this.lbl_link = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_options = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_doubleClick2 = new System.Windows.Forms.RadioButton();
            this.rb_doubleClick1 = new System.Windows.Forms.RadioButton();
            this.rb_doubleClick0 = new System.Windows.Forms.RadioButton();
            this.ck_report = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ed_path = new System.Windows.Forms.TextBox();
            this.rb_store2 = new System.Windows.Forms.RadioButton();
            this.ed_dbPath = new System.Windows.Forms.TextBox();
            this.rb_store3 = new System.Windows.Forms.RadioButton();
            this.rb_store1 = new System.Windows.Forms.RadioButton();
            this.rb_store0 = new System.Windows.Forms.RadioButton();
            this.tab_xml = new System.Windows.Forms.TabPage();
            this.btn_import = new System.Windows.Forms.Button();
            this.btn_export = new System.Windows.Forms.Button();
            this.bnt_close = new System.Windows.Forms.Button();
            this.dlg_path = new System.Windows.Forms.FolderBrowserDialog();
            this.dlg_xmlSave = new System.Windows.Forms.SaveFileDialog();
            this.dlg_xmlOpen = new System.Windows.Forms.OpenFileDialog();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tc_about.SuspendLayout();
            this.tab_about.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tab_options.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tab_xml.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.tc_about);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.bnt_close);
            // 
            // tc_about
            // 
            resources.ApplyResources(this.tc_about, "tc_about");
            this.tc_about.Controls.Add(this.tab_about);
            this.tc_about.Controls.Add(this.tab_options);
            this.tc_about.Controls.Add(this.tab_xml);
            this.tc_about.Name = "tc_about";
            this.tc_about.SelectedIndex = 0;
            // 
            // tab_about
            // 
            resources.ApplyResources(this.tab_about, "tab_about");
            this.tab_about.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tab_about.Controls.Add(this.btn_check);
            this.tab_about.Controls.Add(this.pictureBox1);
            this.tab_about.Controls.Add(this.tb_info);
            this.tab_about.Controls.Add(this.lbl_link);
            this.tab_about.Controls.Add(this.label3);
            this.tab_about.Controls.Add(this.label2);
            this.tab_about.Controls.Add(this.label1);
            this.tab_about.Name = "tab_about";
            this.tab_about.UseVisualStyleBackColor = true;
            // 
            // btn_check
            // 
            resources.ApplyResources(this.btn_check, "btn_check");
            this.btn_check.Name = "btn_check";
            this.btn_check.UseVisualStyleBackColor = true;
            this.btn_check.Click += new System.EventHandler(this.btn_check_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.ImageLocation = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tb_info
            // 
            resources.ApplyResources(this.tb_info, "tb_info");
            this.tb_info.Name = "tb_info";
            this.tb_info.ReadOnly = true;
            // 
            // lbl_link
            // 
            resources.ApplyResources(this.lbl_link, "lbl_link");
            this.lbl_link.Name = "lbl_link";
            this.lbl_link.TabStop = true;
            this.lbl_link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tab_options
            // 
            resources.ApplyResources(this.tab_options, "tab_options");
            this.tab_options.Controls.Add(this.groupBox2);
            this.tab_options.Controls.Add(this.ck_report);
            this.tab_options.Controls.Add(this.groupBox1);
            this.tab_options.Name = "tab_options";
            this.tab_options.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.rb_doubleClick2);
            this.groupBox2.Controls.Add(this.rb_doubleClick1);
            this.groupBox2.Controls.Add(this.rb_doubleClick0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // rb_doubleClick2
            // 
            resources.ApplyResources(this.rb_doubleClick2, "rb_doubleClick2");
            this.rb_doubleClick2.Name = "rb_doubleClick2";
            this.rb_doubleClick2.UseVisualStyleBackColor = true;
            this.rb_doubleClick2.CheckedChanged += new System.EventHandler(this.rb_doubleClick2_CheckedChanged);
            // 
            // rb_doubleClick1
            // 
            resources.ApplyResources(this.rb_doubleClick1, "rb_doubleClick1");
            this.rb_doubleClick1.Checked = true;
            this.rb_doubleClick1.Name = "rb_doubleClick1";
            this.rb_doubleClick1.TabStop = true;
            this.rb_doubleClick1.UseVisualStyleBackColor = true;
            this.rb_doubleClick1.CheckedChanged += new System.EventHandler(this.rb_doubleClick1_CheckedChanged);
            // 
            // rb_doubleClick0
            // 
            resources.ApplyResources(this.rb_doubleClick0, "rb_doubleClick0");
            this.rb_doubleClick0.Name = "rb_doubleClick0";
            this.rb_doubleClick0.UseVisualStyleBackColor = true;
            this.rb_doubleClick0.CheckedChanged += new System.EventHandler(this.rb_doubleClick0_CheckedChanged);
            // 
            // ck_report
            // 
            resources.ApplyResources(this.ck_report, "ck_report");
            this.ck_report.Checked = global::AmazonWatchlist.Properties.Settings.Default.showReport;
            this.ck_report.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_report.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::AmazonWatchlist.Properties.Settings.Default, "showReport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_report.Name = "ck_report";
            this.ck_report.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.ed_path);
            this.groupBox1.Controls.Add(this.rb_store2);
            this.groupBox1.Controls.Add(this.ed_dbPath);
            this.groupBox1.Controls.Add(this.rb_store3);
            this.groupBox1.Controls.Add(this.rb_store1);
            this.groupBox1.Controls.Add(this.rb_store0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageList = this.imageList1;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Green;
            this.imageList1.Images.SetKeyName(0, "Folder2.bmp");
            this.imageList1.Images.SetKeyName(1, "save.bmp");
            this.imageList1.Images.SetKeyName(2, "Entfernen.bmp");
            // 
            // ed_path
            // 
            resources.ApplyResources(this.ed_path, "ed_path");
            this.ed_path.Name = "ed_path";
            this.ed_path.ReadOnly = true;
            // 
            // rb_store2
            // 
            resources.ApplyResources(this.rb_store2, "rb_store2");
            this.rb_store2.Name = "rb_store2";
            this.rb_store2.UseVisualStyleBackColor = true;
            this.rb_store2.CheckedChanged += new System.EventHandler(this.rb_store_CheckedChanged);
            // 
            // ed_dbPath
            // 
            resources.ApplyResources(this.ed_dbPath, "ed_dbPath");
            this.ed_dbPath.Name = "ed_dbPath";
            this.ed_dbPath.TextChanged += new System.EventHandler(this.rb_store_CheckedChanged);
            // 
            // rb_store3
            // 
            resources.ApplyResources(this.rb_store3, "rb_store3");
            this.rb_store3.Name = "rb_store3";
            this.rb_store3.UseVisualStyleBackColor = true;
            this.rb_store3.CheckedChanged += new System.EventHandler(this.rb_store_CheckedChanged);
            // 
            // rb_store1
            // 
            resources.ApplyResources(this.rb_store1, "rb_store1");
            this.rb_store1.Name = "rb_store1";
            this.rb_store1.UseVisualStyleBackColor = true;
            this.rb_store1.CheckedChanged += new System.EventHandler(this.rb_store_CheckedChanged);
            // 
            // rb_store0
            // 
            resources.ApplyResources(this.rb_store0, "rb_store0");
            this.rb_store0.Checked = true;
            this.rb_store0.Name = "rb_store0";
            this.rb_store0.TabStop = true;
            this.rb_store0.UseVisualStyleBackColor = true;
            this.rb_store0.CheckedChanged += new System.EventHandler(this.rb_store_CheckedChanged);
            // 
            // tab_xml
            // 
            resources.ApplyResources(this.tab_xml, "tab_xml");
            this.tab_xml.Controls.Add(this.btn_import);
            this.tab_xml.Controls.Add(this.btn_export);
            this.tab_xml.Name = "tab_xml";
            this.tab_xml.UseVisualStyleBackColor = true;
            // 
            // btn_import
            // 
            resources.ApplyResources(this.btn_import, "btn_import");
            this.btn_import.ImageList = this.imageList1;
            this.btn_import.Name = "btn_import";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // btn_export
            // 
            resources.ApplyResources(this.btn_export, "btn_export");
            this.btn_export.ImageList = this.imageList1;
            this.btn_export.Name = "btn_export";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // bnt_close
            // 
            resources.ApplyResources(this.bnt_close, "bnt_close");
            this.bnt_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bnt_close.Name = "bnt_close";
            this.bnt_close.UseVisualStyleBackColor = true;
            // 
            // dlg_path
            // 
            resources.ApplyResources(this.dlg_path, "dlg_path");
            // 
            // dlg_xmlSave
            // 
            this.dlg_xmlSave.DefaultExt = "xml";
            resources.ApplyResources(this.dlg_xmlSave, "dlg_xmlSave");
            // 
            // dlg_xmlOpen
            // 
            this.dlg_xmlOpen.DefaultExt = "xml";
            resources.ApplyResources(this.dlg_xmlOpen, "dlg_xmlOpen");
            // 
            // frm_Optionen
            // 
            this.AcceptButton = this.bnt_close;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bnt_close;
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Optionen";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.frm_Optionen_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Optionen_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tc_about.ResumeLayout(false);
            this.tab_about.ResumeLayout(false);
            this.tab_about.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tab_options.ResumeLayout(false);
            this.tab_options.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_xml.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TabControl tc_about;
		private System.Windows.Forms.TabPage tab_about;
		private System.Windows.Forms.TabPage tab_options;
		private System.Windows.Forms.Button bnt_close;
		private System.Windows.Forms.TextBox tb_info;
		private System.Windows.Forms.LinkLabel lbl_link;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox ed_dbPath;
		private System.Windows.Forms.RadioButton rb_store3;
		private System.Windows.Forms.RadioButton rb_store1;
		private System.Windows.Forms.RadioButton rb_store0;
		private System.Windows.Forms.RadioButton rb_store2;
		private System.Windows.Forms.TextBox ed_path;
		private System.Windows.Forms.FolderBrowserDialog dlg_path;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.CheckBox ck_report;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rb_doubleClick2;
		private System.Windows.Forms.RadioButton rb_doubleClick1;
		private System.Windows.Forms.RadioButton rb_doubleClick0;
		private System.Windows.Forms.TabPage tab_xml;
		private System.Windows.Forms.Button btn_export;
		private System.Windows.Forms.SaveFileDialog dlg_xmlSave;
		private System.Windows.Forms.Button btn_import;
		private System.Windows.Forms.OpenFileDialog dlg_xmlOpen;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btn_check;
	}
}
