namespace AmazonWatchlist
{
    partial class frm_category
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
            this.lv = new System.Windows.Forms.ListView();
            this.col_titel_en = new System.Windows.Forms.ColumnHeader();
            this.col_titel_de = new System.Windows.Forms.ColumnHeader();
            this.col_group = new System.Windows.Forms.ColumnHeader();
            this.col_index = new System.Windows.Forms.ColumnHeader();
            this.col_visible = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.ed_titel_en = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ed_titel_de = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ed_group = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ed_index = new System.Windows.Forms.TextBox();
            this.cb_visible = new System.Windows.Forms.CheckBox();
            this.btn_new = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.btn_del = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_titel_en,
            this.col_titel_de,
            this.col_group,
            this.col_index,
            this.col_visible});
            this.lv.FullRowSelect = true;
            this.lv.HideSelection = false;
            this.lv.Location = new System.Drawing.Point(12, 12);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(560, 220);
            this.lv.TabIndex = 0;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.SelectedIndexChanged += new System.EventHandler(this.lv_SelectedIndexChanged);
            // 
            // col_titel_en
            // 
            this.col_titel_en.Text = "English title";
            this.col_titel_en.Width = 130;
            // 
            // col_titel_de
            // 
            this.col_titel_de.Text = "German title";
            this.col_titel_de.Width = 130;
            // 
            // col_group
            // 
            this.col_group.Text = "Product group";
            this.col_group.Width = 120;
            // 
            // col_index
            // 
            this.col_index.Text = "Search index";
            this.col_index.Width = 110;
            // 
            // col_visible
            // 
            this.col_visible.Text = "Visible";
            this.col_visible.Width = 50;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 247);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "English title:";
            // 
            // ed_titel_en
            // 
            this.ed_titel_en.Location = new System.Drawing.Point(100, 244);
            this.ed_titel_en.Name = "ed_titel_en";
            this.ed_titel_en.Size = new System.Drawing.Size(180, 20);
            this.ed_titel_en.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 247);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "German title:";
            // 
            // ed_titel_de
            // 
            this.ed_titel_de.Location = new System.Drawing.Point(392, 244);
            this.ed_titel_de.Name = "ed_titel_de";
            this.ed_titel_de.Size = new System.Drawing.Size(180, 20);
            this.ed_titel_de.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 273);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Product group:";
            // 
            // ed_group
            // 
            this.ed_group.Location = new System.Drawing.Point(100, 270);
            this.ed_group.Name = "ed_group";
            this.ed_group.Size = new System.Drawing.Size(180, 20);
            this.ed_group.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 273);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Search index:";
            // 
            // ed_index
            // 
            this.ed_index.Location = new System.Drawing.Point(392, 270);
            this.ed_index.Name = "ed_index";
            this.ed_index.Size = new System.Drawing.Size(180, 20);
            this.ed_index.TabIndex = 8;
            // 
            // cb_visible
            // 
            this.cb_visible.AutoSize = true;
            this.cb_visible.Location = new System.Drawing.Point(100, 296);
            this.cb_visible.Name = "cb_visible";
            this.cb_visible.TabIndex = 9;
            this.cb_visible.Text = "Visible";
            this.cb_visible.UseVisualStyleBackColor = true;
            // 
            // btn_new
            // 
            this.btn_new.Location = new System.Drawing.Point(12, 322);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(75, 23);
            this.btn_new.TabIndex = 10;
            this.btn_new.Text = "Add";
            this.btn_new.UseVisualStyleBackColor = true;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(93, 322);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(75, 23);
            this.btn_edit.TabIndex = 11;
            this.btn_edit.Text = "Change";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(174, 322);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(75, 23);
            this.btn_del.TabIndex = 12;
            this.btn_del.Text = "Delete";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_close.Location = new System.Drawing.Point(497, 322);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 23);
            this.btn_close.TabIndex = 13;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            // 
            // frm_category
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.cb_visible);
            this.Controls.Add(this.ed_index);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ed_group);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ed_titel_de);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ed_titel_en);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lv);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_category";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Categories";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lv;
        private System.Windows.Forms.ColumnHeader col_titel_en;
        private System.Windows.Forms.ColumnHeader col_titel_de;
        private System.Windows.Forms.ColumnHeader col_group;
        private System.Windows.Forms.ColumnHeader col_index;
        private System.Windows.Forms.ColumnHeader col_visible;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ed_titel_en;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ed_titel_de;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox ed_group;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox ed_index;
        private System.Windows.Forms.CheckBox cb_visible;
        private System.Windows.Forms.Button btn_new;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_close;
    }
}
