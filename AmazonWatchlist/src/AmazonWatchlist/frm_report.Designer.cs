namespace AmazonWatchlist
{
    partial class frm_report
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
            this.col_title = new System.Windows.Forms.ColumnHeader();
            this.col_prevPrice = new System.Windows.Forms.ColumnHeader();
            this.col_curPrice = new System.Windows.Forms.ColumnHeader();
            this.col_status = new System.Windows.Forms.ColumnHeader();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_title,
            this.col_prevPrice,
            this.col_curPrice,
            this.col_status});
            this.lv.FullRowSelect = true;
            this.lv.Location = new System.Drawing.Point(12, 12);
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(560, 300);
            this.lv.TabIndex = 0;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // col_title
            // 
            this.col_title.Text = "Title";
            this.col_title.Width = 290;
            // 
            // col_prevPrice
            // 
            this.col_prevPrice.Text = "Previous price";
            this.col_prevPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.col_prevPrice.Width = 90;
            // 
            // col_curPrice
            // 
            this.col_curPrice.Text = "Current price";
            this.col_curPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.col_curPrice.Width = 90;
            // 
            // col_status
            // 
            this.col_status.Text = "Status";
            this.col_status.Width = 80;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(497, 322);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            // 
            // frm_report
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_ok;
            this.ClientSize = new System.Drawing.Size(584, 357);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lv);
            this.MinimizeBox = false;
            this.Name = "frm_report";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report: changed prices";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListView lv;
        private System.Windows.Forms.ColumnHeader col_title;
        private System.Windows.Forms.ColumnHeader col_prevPrice;
        private System.Windows.Forms.ColumnHeader col_curPrice;
        private System.Windows.Forms.ColumnHeader col_status;
        private System.Windows.Forms.Button btn_ok;
    }
}
