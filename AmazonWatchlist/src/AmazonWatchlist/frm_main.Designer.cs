namespace AmazonWatchlist
{
    partial class frm_main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            telteTix.HeaderItem headerItem1 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem2 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem3 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem4 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem5 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem6 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem7 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem8 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem9 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem10 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem11 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem12 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem13 = new telteTix.HeaderItem();
            telteTix.HeaderItem headerItem14 = new telteTix.HeaderItem();
            this.lv = new telteTix.TreeListView();
            this.pop_list = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_update = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_internet = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_new = new System.Windows.Forms.ToolStripButton();
            this.btn_edit = new System.Windows.Forms.ToolStripButton();
            this.btn_del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_internet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_options = new System.Windows.Forms.ToolStripButton();
            this.btn_update = new System.Windows.Forms.ToolStripSplitButton();
            this.updateSelectedItemsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_updateAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.label1 = new System.Windows.Forms.ToolStripLabel();
            this.cb_category = new System.Windows.Forms.ToolStripComboBox();
            this.btn_category = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cb_local = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnu_red = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_yellow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_yellowGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Green = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_count = new System.Windows.Forms.ToolStripStatusLabel();
            this.btn_select = new System.Windows.Forms.ToolStripDropDownButton();
            this.deselectAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_status = new System.Windows.Forms.ToolStripStatusLabel();
            this.pop_list.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv
            // 
            resources.ApplyResources(this.lv, "lv");
            this.lv.FixedHeaderCount = 1;
            this.lv.HeaderConfig = "i0;v0;x1;w200|i1;v1;x1;w80|i2;v2;x1;w80|i3;v3;x1;w120|i4;v4;x1;w80|i5;v5;x1;w80" +
    "|i6;v6;x1;w120|i7;v7;x1;w80|i8;v8;x1;w120|i9;v9;x1;w80|i10;v10;x1;w120|i11;v11" +
    ";x1;w150|i12;v12;x1;w50|i13;v13;x1;w90";
            this.lv.HeaderMenuSimple = true;
            headerItem1._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem1, "headerItem1");
            headerItem1.Name = "HeaderItem1";
            headerItem1.ShowInSimpleHeaderMenu = telteTix.HeaderItem.HeaderSimpleVisibility.Yes;
            headerItem1.Width = 200;
            headerItem2._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem2, "headerItem2");
            headerItem2.Name = "HeaderItem2";
            headerItem2.Width = 80;
            headerItem3._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem3, "headerItem3");
            headerItem3.Datatype = telteTix.HeaderItem.HeaderDatatype.Number;
            headerItem3.Name = "HeaderItem3";
            headerItem3.TextAlign = telteTix.HeaderItem.HeaderAlignment.Right;
            headerItem3.Width = 80;
            headerItem4._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem4, "headerItem4");
            headerItem4.Datatype = telteTix.HeaderItem.HeaderDatatype.DateTime;
            headerItem4.Name = "HeaderItem4";
            headerItem4.TextAlign = telteTix.HeaderItem.HeaderAlignment.Left;
            headerItem4.Width = 120;
            headerItem5._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem5, "headerItem5");
            headerItem5.Datatype = telteTix.HeaderItem.HeaderDatatype.Number;
            headerItem5.Name = "HeaderItem5";
            headerItem5.TextAlign = telteTix.HeaderItem.HeaderAlignment.Right;
            headerItem5.Width = 80;
            headerItem6._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem6, "headerItem6");
            headerItem6.Datatype = telteTix.HeaderItem.HeaderDatatype.Number;
            headerItem6.Name = "HeaderItem6";
            headerItem6.TextAlign = telteTix.HeaderItem.HeaderAlignment.Right;
            headerItem6.Width = 80;
            headerItem7._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem7, "headerItem7");
            headerItem7.Datatype = telteTix.HeaderItem.HeaderDatatype.DateTime;
            headerItem7.Name = "HeaderItem7";
            headerItem7.TextAlign = telteTix.HeaderItem.HeaderAlignment.Left;
            headerItem7.Width = 120;
            headerItem8._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem8, "headerItem8");
            headerItem8.Datatype = telteTix.HeaderItem.HeaderDatatype.Number;
            headerItem8.Name = "HeaderItem8";
            headerItem8.TextAlign = telteTix.HeaderItem.HeaderAlignment.Right;
            headerItem8.Width = 80;
            headerItem9._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem9, "headerItem9");
            headerItem9.Datatype = telteTix.HeaderItem.HeaderDatatype.DateTime;
            headerItem9.Name = "HeaderItem9";
            headerItem9.TextAlign = telteTix.HeaderItem.HeaderAlignment.Left;
            headerItem9.Width = 120;
            headerItem10._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem10, "headerItem10");
            headerItem10.Datatype = telteTix.HeaderItem.HeaderDatatype.Number;
            headerItem10.Name = "HeaderItem10";
            headerItem10.TextAlign = telteTix.HeaderItem.HeaderAlignment.Right;
            headerItem10.Width = 80;
            headerItem11._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem11, "headerItem11");
            headerItem11.Datatype = telteTix.HeaderItem.HeaderDatatype.DateTime;
            headerItem11.Name = "HeaderItem11";
            headerItem11.TextAlign = telteTix.HeaderItem.HeaderAlignment.Left;
            headerItem11.Width = 120;
            headerItem12._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem12, "headerItem12");
            headerItem12.Name = "HeaderItem12";
            headerItem12.Width = 150;
            headerItem13._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem13, "headerItem13");
            headerItem13.Name = "HeaderItem13";
            headerItem13.Width = 50;
            headerItem14._Owner = this.lv.Headers;
            resources.ApplyResources(headerItem14, "headerItem14");
            headerItem14.Name = "HeaderItem14";
            headerItem14.Width = 90;
            this.lv.Headers.AddRange(new telteTix.HeaderItem[] {
            headerItem1,
            headerItem2,
            headerItem3,
            headerItem4,
            headerItem5,
            headerItem6,
            headerItem7,
            headerItem8,
            headerItem9,
            headerItem10,
            headerItem11,
            headerItem12,
            headerItem13,
            headerItem14});
            this.lv.Multiselect = true;
            this.lv.Name = "lv";
            this.lv.RowContextMenu = this.pop_list;
            this.lv.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lv.RowImages = this.imageList1;
            this.lv.ShowGridLinesHorizontal = true;
            this.lv.ShowGridLinesVertical = true;
            this.lv.DoubleClick += new System.EventHandler(this.lv_DoubleClick);
            // 
            // pop_list
            // 
            this.pop_list.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_update,
            this.mnu_edit,
            this.mnu_internet});
            this.pop_list.Name = "pop_list";
            resources.ApplyResources(this.pop_list, "pop_list");
            // 
            // mnu_update
            // 
            resources.ApplyResources(this.mnu_update, "mnu_update");
            this.mnu_update.Name = "mnu_update";
            this.mnu_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // mnu_edit
            // 
            resources.ApplyResources(this.mnu_edit, "mnu_edit");
            this.mnu_edit.Name = "mnu_edit";
            this.mnu_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // mnu_internet
            // 
            resources.ApplyResources(this.mnu_internet, "mnu_internet");
            this.mnu_internet.Name = "mnu_internet";
            this.mnu_internet.Click += new System.EventHandler(this.btn_internet_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "pfeilHoch4.bmp");
            this.imageList1.Images.SetKeyName(1, "pfeilRunter4.bmp");
            this.imageList1.Images.SetKeyName(2, "PunktRot3.bmp");
            this.imageList1.Images.SetKeyName(3, "PunktGelb3.bmp");
            this.imageList1.Images.SetKeyName(4, "punktgelbgrün3.bmp");
            this.imageList1.Images.SetKeyName(5, "PunktGrün3.bmp");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_new,
            this.btn_edit,
            this.btn_del,
            this.toolStripSeparator1,
            this.btn_internet,
            this.toolStripSeparator4,
            this.btn_options,
            this.btn_update,
            this.toolStripSeparator2,
            this.label1,
            this.cb_category,
            this.btn_category,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.cb_local,
            this.toolStripDropDownButton1});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // btn_new
            // 
            this.btn_new.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_new, "btn_new");
            this.btn_new.Name = "btn_new";
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_edit, "btn_edit");
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // btn_del
            // 
            this.btn_del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_del, "btn_del");
            this.btn_del.Name = "btn_del";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btn_internet
            // 
            this.btn_internet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_internet, "btn_internet");
            this.btn_internet.Name = "btn_internet";
            this.btn_internet.Click += new System.EventHandler(this.btn_internet_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // btn_options
            // 
            this.btn_options.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_options.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_options, "btn_options");
            this.btn_options.Name = "btn_options";
            this.btn_options.Click += new System.EventHandler(this.btn_options_Click);
            // 
            // btn_update
            // 
            this.btn_update.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.updateSelectedItemsToolStripMenuItem1,
            this.btn_updateAll});
            resources.ApplyResources(this.btn_update, "btn_update");
            this.btn_update.Name = "btn_update";
            this.btn_update.ButtonClick += new System.EventHandler(this.updateAllItemsToolStripMenuItem_Click);
            // 
            // updateSelectedItemsToolStripMenuItem1
            // 
            this.updateSelectedItemsToolStripMenuItem1.Name = "updateSelectedItemsToolStripMenuItem1";
            resources.ApplyResources(this.updateSelectedItemsToolStripMenuItem1, "updateSelectedItemsToolStripMenuItem1");
            this.updateSelectedItemsToolStripMenuItem1.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_updateAll
            // 
            resources.ApplyResources(this.btn_updateAll, "btn_updateAll");
            this.btn_updateAll.Name = "btn_updateAll";
            this.btn_updateAll.Click += new System.EventHandler(this.updateAllItemsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // label1
            // 
            this.label1.Name = "label1";
            resources.ApplyResources(this.label1, "label1");
            // 
            // cb_category
            // 
            this.cb_category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_category, "cb_category");
            this.cb_category.Name = "cb_category";
            this.cb_category.Sorted = true;
            this.cb_category.SelectedIndexChanged += new System.EventHandler(this.cb_category_SelectedIndexChanged);
            // 
            // btn_category
            // 
            this.btn_category.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btn_category, "btn_category");
            this.btn_category.Name = "btn_category";
            this.btn_category.Click += new System.EventHandler(this.btn_category_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // cb_local
            // 
            this.cb_local.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_local.Name = "cb_local";
            resources.ApplyResources(this.cb_local, "cb_local");
            this.cb_local.Sorted = true;
            this.cb_local.SelectedIndexChanged += new System.EventHandler(this.cb_local_SelectedIndexChanged);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.AutoToolTip = false;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_red,
            this.mnu_yellow,
            this.mnu_yellowGreen,
            this.mnu_Green});
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // mnu_red
            // 
            this.mnu_red.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_red.Checked = global::AmazonWatchlist.Properties.Settings.Default.showRed;
            resources.ApplyResources(this.mnu_red, "mnu_red");
            this.mnu_red.Name = "mnu_red";
            this.mnu_red.Click += new System.EventHandler(this.mnu_red_Click);
            // 
            // mnu_yellow
            // 
            this.mnu_yellow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_yellow.Checked = global::AmazonWatchlist.Properties.Settings.Default.showYellow;
            resources.ApplyResources(this.mnu_yellow, "mnu_yellow");
            this.mnu_yellow.Name = "mnu_yellow";
            this.mnu_yellow.Click += new System.EventHandler(this.mnu_yellow_Click);
            // 
            // mnu_yellowGreen
            // 
            this.mnu_yellowGreen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_yellowGreen.Checked = global::AmazonWatchlist.Properties.Settings.Default.showYellowGreen;
            resources.ApplyResources(this.mnu_yellowGreen, "mnu_yellowGreen");
            this.mnu_yellowGreen.Name = "mnu_yellowGreen";
            this.mnu_yellowGreen.Click += new System.EventHandler(this.mnu_yellowGreen_Click);
            // 
            // mnu_Green
            // 
            this.mnu_Green.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnu_Green.Checked = global::AmazonWatchlist.Properties.Settings.Default.showGreen;
            resources.ApplyResources(this.mnu_Green, "mnu_Green");
            this.mnu_Green.Name = "mnu_Green";
            this.mnu_Green.Click += new System.EventHandler(this.mnu_Green_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_count,
            this.btn_select,
            this.lbl_status});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lbl_count
            // 
            this.lbl_count.Name = "lbl_count";
            resources.ApplyResources(this.lbl_count, "lbl_count");
            // 
            // btn_select
            // 
            this.btn_select.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_select.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deselectAllItemsToolStripMenuItem,
            this.selectAllItemsToolStripMenuItem,
            this.invertSelectionToolStripMenuItem});
            resources.ApplyResources(this.btn_select, "btn_select");
            this.btn_select.Name = "btn_select";
            // 
            // deselectAllItemsToolStripMenuItem
            // 
            this.deselectAllItemsToolStripMenuItem.Name = "deselectAllItemsToolStripMenuItem";
            resources.ApplyResources(this.deselectAllItemsToolStripMenuItem, "deselectAllItemsToolStripMenuItem");
            this.deselectAllItemsToolStripMenuItem.Click += new System.EventHandler(this.deselectAllItemsToolStripMenuItem_Click);
            // 
            // selectAllItemsToolStripMenuItem
            // 
            this.selectAllItemsToolStripMenuItem.Name = "selectAllItemsToolStripMenuItem";
            resources.ApplyResources(this.selectAllItemsToolStripMenuItem, "selectAllItemsToolStripMenuItem");
            this.selectAllItemsToolStripMenuItem.Click += new System.EventHandler(this.selectAllItemsToolStripMenuItem_Click);
            // 
            // invertSelectionToolStripMenuItem
            // 
            this.invertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
            resources.ApplyResources(this.invertSelectionToolStripMenuItem, "invertSelectionToolStripMenuItem");
            this.invertSelectionToolStripMenuItem.Click += new System.EventHandler(this.invertSelectionToolStripMenuItem_Click);
            // 
            // lbl_status
            // 
            this.lbl_status.Name = "lbl_status";
            resources.ApplyResources(this.lbl_status, "lbl_status");
            // 
            // frm_main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lv);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frm_main";
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.Shown += new System.EventHandler(this.frm_main_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_main_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.pop_list.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_new;
        private System.Windows.Forms.ToolStripButton btn_edit;
        private System.Windows.Forms.ToolStripButton btn_del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_options;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel label1;
        private System.Windows.Forms.ToolStripComboBox cb_category;
        private System.Windows.Forms.ToolStripButton btn_category;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox cb_local;
        private System.Windows.Forms.ToolStripStatusLabel lbl_status;
        private System.Windows.Forms.ToolStripDropDownButton btn_select;
        private System.Windows.Forms.ToolStripMenuItem deselectAllItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton btn_internet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem invertSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnu_red;
        private System.Windows.Forms.ToolStripMenuItem mnu_yellow;
        private System.Windows.Forms.ToolStripMenuItem mnu_Green;
        private System.Windows.Forms.ToolStripMenuItem mnu_yellowGreen;
        private System.Windows.Forms.ToolStripStatusLabel lbl_count;
        private System.Windows.Forms.ToolStripSplitButton btn_update;
        private System.Windows.Forms.ToolStripMenuItem updateSelectedItemsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem btn_updateAll;
        private System.Windows.Forms.ContextMenuStrip pop_list;
        private System.Windows.Forms.ToolStripMenuItem mnu_update;
        private System.Windows.Forms.ToolStripMenuItem mnu_edit;
        private System.Windows.Forms.ToolStripMenuItem mnu_internet;
        private telteTix.TreeListView lv;
    }
}
