namespace AmazonWatchlist
{
    partial class frm_Entry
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Entry));
            this.ed_titel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_category = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ed_review = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ed_curPrice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ed_curDate = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ed_minPrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ed_minDate = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ed_maxPrice = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ed_maxDate = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.ed_ASIN = new System.Windows.Forms.TextBox();
            this.lbl_asin = new System.Windows.Forms.Label();
            this.btn_search2 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btn_search1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cb_local = new System.Windows.Forms.ComboBox();
            this.btn_link = new System.Windows.Forms.Button();
            this.ed_comment = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ed_limit = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_url = new System.Windows.Forms.Button();
            this.ed_URL = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ed_titel
            // 
            resources.ApplyResources(this.ed_titel, "ed_titel");
            this.ed_titel.Name = "ed_titel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cb_category
            // 
            resources.ApplyResources(this.cb_category, "cb_category");
            this.cb_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_category.FormattingEnabled = true;
            this.cb_category.Name = "cb_category";
            this.cb_category.Sorted = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.ed_review);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.ed_curPrice);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ed_curDate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ed_review
            // 
            resources.ApplyResources(this.ed_review, "ed_review");
            this.ed_review.Name = "ed_review";
            this.ed_review.ReadOnly = true;
            this.ed_review.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ed_curPrice
            // 
            resources.ApplyResources(this.ed_curPrice, "ed_curPrice");
            this.ed_curPrice.Name = "ed_curPrice";
            this.ed_curPrice.ReadOnly = true;
            this.ed_curPrice.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // ed_curDate
            // 
            resources.ApplyResources(this.ed_curDate, "ed_curDate");
            this.ed_curDate.Name = "ed_curDate";
            this.ed_curDate.ReadOnly = true;
            this.ed_curDate.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.ed_minPrice);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.ed_minDate);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ed_minPrice
            // 
            resources.ApplyResources(this.ed_minPrice, "ed_minPrice");
            this.ed_minPrice.Name = "ed_minPrice";
            this.ed_minPrice.ReadOnly = true;
            this.ed_minPrice.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ed_minDate
            // 
            resources.ApplyResources(this.ed_minDate, "ed_minDate");
            this.ed_minDate.Name = "ed_minDate";
            this.ed_minDate.ReadOnly = true;
            this.ed_minDate.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.ed_maxPrice);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.ed_maxDate);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // ed_maxPrice
            // 
            resources.ApplyResources(this.ed_maxPrice, "ed_maxPrice");
            this.ed_maxPrice.Name = "ed_maxPrice";
            this.ed_maxPrice.ReadOnly = true;
            this.ed_maxPrice.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // ed_maxDate
            // 
            resources.ApplyResources(this.ed_maxDate, "ed_maxDate");
            this.ed_maxDate.Name = "ed_maxDate";
            this.ed_maxDate.ReadOnly = true;
            this.ed_maxDate.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Green;
            this.imageList1.Images.SetKeyName(0, "ok.bmp");
            this.imageList1.Images.SetKeyName(1, "cancel.bmp");
            this.imageList1.Images.SetKeyName(2, "internet.bmp");
            this.imageList1.Images.SetKeyName(3, "execute.bmp");
            // 
            // btn_cancel
            // 
            resources.ApplyResources(this.btn_cancel, "btn_cancel");
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.ImageList = this.imageList1;
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // btn_ok
            // 
            resources.ApplyResources(this.btn_ok, "btn_ok");
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.ImageList = this.imageList1;
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.UseVisualStyleBackColor = true;
            // 
            // ed_ASIN
            // 
            resources.ApplyResources(this.ed_ASIN, "ed_ASIN");
            this.ed_ASIN.Name = "ed_ASIN";
            // 
            // lbl_asin
            // 
            resources.ApplyResources(this.lbl_asin, "lbl_asin");
            this.lbl_asin.Name = "lbl_asin";
            // 
            // btn_search2
            // 
            resources.ApplyResources(this.btn_search2, "btn_search2");
            this.btn_search2.ImageList = this.imageList1;
            this.btn_search2.Name = "btn_search2";
            this.btn_search2.UseVisualStyleBackColor = true;
            this.btn_search2.Click += new System.EventHandler(this.btn_search2_Click);
            // 
            // btn_search1
            // 
            resources.ApplyResources(this.btn_search1, "btn_search1");
            this.btn_search1.ImageList = this.imageList1;
            this.btn_search1.Name = "btn_search1";
            this.btn_search1.UseVisualStyleBackColor = true;
            this.btn_search1.Click += new System.EventHandler(this.btn_search1_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cb_local
            // 
            resources.ApplyResources(this.cb_local, "cb_local");
            this.cb_local.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_local.FormattingEnabled = true;
            this.cb_local.Items.AddRange(new object[] {
            resources.GetString("cb_local.Items"),
            resources.GetString("cb_local.Items1"),
            resources.GetString("cb_local.Items2")});
            this.cb_local.Name = "cb_local";
            this.cb_local.Sorted = true;
            // 
            // btn_link
            // 
            resources.ApplyResources(this.btn_link, "btn_link");
            this.btn_link.ImageList = this.imageList1;
            this.btn_link.Name = "btn_link";
            this.btn_link.UseVisualStyleBackColor = true;
            this.btn_link.Click += new System.EventHandler(this.btn_link_Click);
            // 
            // ed_comment
            // 
            resources.ApplyResources(this.ed_comment, "ed_comment");
            this.ed_comment.Name = "ed_comment";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // ed_limit
            // 
            resources.ApplyResources(this.ed_limit, "ed_limit");
            this.ed_limit.Name = "ed_limit";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.btn_url);
            this.groupBox4.Controls.Add(this.ed_URL);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btn_url
            // 
            resources.ApplyResources(this.btn_url, "btn_url");
            this.btn_url.ImageList = this.imageList1;
            this.btn_url.Name = "btn_url";
            this.btn_url.UseVisualStyleBackColor = true;
            this.btn_url.Click += new System.EventHandler(this.btn_url_Click);
            // 
            // ed_URL
            // 
            resources.ApplyResources(this.ed_URL, "ed_URL");
            this.ed_URL.Name = "ed_URL";
            // 
            // frm_Entry
            // 
            this.AcceptButton = this.btn_ok;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ed_limit);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.ed_comment);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.btn_link);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btn_search1);
            this.Controls.Add(this.btn_search2);
            this.Controls.Add(this.cb_local);
            this.Controls.Add(this.ed_ASIN);
            this.Controls.Add(this.cb_category);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_asin);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ed_titel);
            this.Controls.Add(this.label1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::AmazonWatchlist.Properties.Settings.Default, "frm_Entry_location", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Location = global::AmazonWatchlist.Properties.Settings.Default.frm_Entry_location;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Entry";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Entry_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox ed_titel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_category;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox ed_curPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ed_curDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox ed_minPrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox ed_minDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox ed_maxPrice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ed_maxDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.TextBox ed_ASIN;
        private System.Windows.Forms.Label lbl_asin;
        private System.Windows.Forms.Button btn_search2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btn_search1;
        private System.Windows.Forms.TextBox ed_review;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cb_local;
        private System.Windows.Forms.Button btn_link;
        private System.Windows.Forms.TextBox ed_comment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ed_limit;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_url;
        private System.Windows.Forms.TextBox ed_URL;
    }
}
