/*
 * Options dialog that sets where the watch-list database lives, what a double-click in the main
 * window does, and XML export and import of the database, and that starts an update check. The
 * owner must call SetResource before showing it, because Shown and the handlers use fResources,
 * fOwnerForm and fDataBase. Shown saves the stored location in oldDbStore and oldPath and fills
 * the controls from the settings. The store radio buttons and path box refresh the shown file name
 * through ShowDbPath. FormClosing compares the current choice with that snapshot and, on a change,
 * moves the owner to a database at the new location.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using Db4objects.Db4o;

using csSharedSources;

namespace AmazonWatchlist
{
	public partial class frm_Optionen : Form
	{
		#region IAmazonWatchlist.Standard Code ******************************************

		/// <summary>
		/// Source of every message, about text and dialog filter; null until SetResource runs.
		/// </summary>
		ResourceManager fResources;
		frm_main        fOwnerForm;
		/// <summary>
		/// Normally the owner's open container; btn_import_Click swaps it for a new file while
		/// importing.
		/// </summary>
		IObjectContainer fDataBase;
		/// <summary>
		/// Snapshot taken in Shown; FormClosing compares against it and uses it to find the file to
		/// copy.
		/// </summary>
		int        oldDbStore;
		string     oldPath;
		/// <summary>
		/// Set to true only after an import has fully written and closed new.db.
		/// </summary>
		public bool newDataBase = false;

		public frm_Optionen()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public void SetResource (ResourceManager newRes, frm_main aOwner, IObjectContainer aDataBase)
		{
			fResources = newRes;
			fOwnerForm = aOwner;
			fDataBase  = aDataBase;
		}

		/// <summary>
		/// Index follows the order the tabs are added: 0 about, 1 options, 2 XML.
		/// </summary>
		public void SetTab(int whichTab)
		{
			tc_about.SelectedIndex = whichTab;
		}

		#endregion

		#region Anwendungsspezifische FormEvents ****************************************

		private void frm_Optionen_Shown(Object sender, EventArgs e)
		{
			oldPath = Properties.Settings.Default.dbPath;
			ed_dbPath.Text = oldPath;
			oldDbStore = Properties.Settings.Default.dbStore;
			// Values 1 to 3 select the matching radio button; 0 and any other value fall back to
			// rb_store0.
			switch (oldDbStore)
			{
				case 1:
					rb_store1.Checked = true;
					break;
				case 2:
					rb_store2.Checked = true;
					break;
				case 3:
					rb_store3.Checked = true;
					break;
				default:
					rb_store0.Checked = true;
					break;
			}
			// Called directly because nothing else may refresh the path: the designer already
			// checks rb_store0, so checking it again raises no CheckedChanged.
			ShowDbPath();

			// About-Text
			tb_info.Text = fResources.GetString("txt1")      + Environment.NewLine +
			               Environment.NewLine +
			               fResources.GetString("txt2")      + Environment.NewLine +
			               "(" + fResources.GetString("Version") + " " +
			               7.ToString(System.Globalization.CultureInfo.CurrentCulture) +
			               "." +
			               4.ToString(System.Globalization.CultureInfo.CurrentCulture) +
			               "." +
			               106.ToString(System.Globalization.CultureInfo.CurrentCulture) +
			               "." +
			               13438.ToString(System.Globalization.CultureInfo.CurrentCulture) +
			               ")" + Environment.NewLine +
			               Environment.NewLine +
			               fResources.GetString("txt3");

			// Only 0 and 2 have their own button; every other value shows rb_doubleClick1, the
			// designer default.
			switch (Properties.Settings.Default.frm_main_doubleClick)
			{
				case 0:
					rb_doubleClick0.Checked = true;
					break;
				case 2:
					rb_doubleClick2.Checked = true;
					break;
				default:
					rb_doubleClick1.Checked = true;
					break;
			}
		}

		/// <summary>
		/// Returns the store index 0 to 3 that the settings, dbHelper and db4oHelper use.
		/// </summary>
		private int GetRadioChecked()
		{
			if (rb_store3.Checked) return 3;
			if (rb_store2.Checked) return 2;
			if (rb_store1.Checked) return 1;
			return 0;
		}

		private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(lbl_link.Text);
		}

		private void rb_store_CheckedChanged(object sender, EventArgs e)
		{
			ShowDbPath();
		}

		private void ShowDbPath()
		{
			// ed_path is read-only and only shows the file name built from the store index, the
			// custom folder, the configured file name and the application name.
			ed_path.Text = dbHelper.GetFileName (GetRadioChecked(), ed_dbPath.Text,
			                                     Properties.Settings.Default.filename, "AmazonWatchList");
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Picking a folder switches to store 3; both that change and the new text call
			// ShowDbPath.
			dlg_path.SelectedPath = ed_dbPath.Text;
			if (dlg_path.ShowDialog() == DialogResult.OK)
			{
				ed_dbPath.Text = dlg_path.SelectedPath;
				rb_store3.Checked = true;
			}
		}

		private void frm_Optionen_FormClosing(object sender, FormClosingEventArgs e)
		{
			string newPath  = ed_dbPath.Text;
			int    newStore = GetRadioChecked();
			// A different store always counts as a change, but a different folder only counts
			// under store 3. For example, store 1 with an edited folder goes to the else branch
			// and only saves the folder.
			if ((newStore != oldDbStore) || ((newStore == 3) && (oldPath != newPath)))
			{
				string sourcefile, destFile;
				DialogResult dlgResult = MessageBox.Show (fResources.GetString ("dbChanged1") + "\n" +
				                                          fResources.GetString ("dbChanged2"),
				                                          fResources.GetString ("Attention"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if (dlgResult == DialogResult.Cancel)
				{
					// Cancelling the prompt keeps the dialog open so the user can change the
					// choice.
					e.Cancel = true;
					return;
				}
				else
				if (dlgResult == DialogResult.Yes)
				{
					// The settings are updated first because destFile and OpenDatabase read them.
					// The owner's database is closed before the file is copied.
					Properties.Settings.Default.dbPath  = newPath;
					Properties.Settings.Default.dbStore = newStore;
					fOwnerForm.CloseDatabase();

					sourcefile = dbHelper.GetFileName (oldDbStore, oldPath,
					                                      Properties.Settings.Default.filename, "AmazonWatchList");
					destFile   = dbHelper.GetFileName (Properties.Settings.Default.dbStore, Properties.Settings.Default.dbPath,
					                                      Properties.Settings.Default.filename, "AmazonWatchList");
					if (File.Exists(destFile))
					{
						// Any earlier backup is deleted before the existing target is renamed, so
						// File.Move and then File.Copy, which does not overwrite, can succeed.
						File.Delete(destFile + "~backup");
						File.Move(destFile, destFile + "~backup");
					}
					File.Copy (sourcefile, destFile);
					fOwnerForm.SetDatabase (db4oHelper.OpenDatabase (Properties.Settings.Default.dbStore, Properties.Settings.Default.dbPath,
					                         Properties.Settings.Default.filename, "AmazonWatchList"));
				}
				else
				{
					// Without copying, the owner opens whatever file is at the new location.
					Properties.Settings.Default.dbPath  = newPath;
					Properties.Settings.Default.dbStore = newStore;
					fOwnerForm.CloseDatabase();
					fOwnerForm.SetDatabase (db4oHelper.OpenDatabase (Properties.Settings.Default.dbStore, Properties.Settings.Default.dbPath,
					                         Properties.Settings.Default.filename, "AmazonWatchList"));
				}
			}
			else
			{
				// Nothing relevant changed, but the folder text is still saved, which covers a
				// folder typed while a store other than 3 is selected.
				Properties.Settings.Default.dbPath = ed_dbPath.Text;
			}
		}

		private void rb_doubleClick0_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.frm_main_doubleClick = 0;
		}

		private void rb_doubleClick1_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.frm_main_doubleClick = 1;
		}

		private void rb_doubleClick2_CheckedChanged(object sender, EventArgs e)
		{
			Properties.Settings.Default.frm_main_doubleClick = 2;
		}

		private void btn_export_Click(object sender, EventArgs e)
		{
			dlg_xmlSave.Filter   = fResources.GetString("xmlFilter");
			dlg_xmlSave.FileName = fResources.GetString("xmlFilename");
			dlg_xmlSave.Title    = btn_export.Text;
			if (dlg_xmlSave.ShowDialog() == DialogResult.OK)
			{
				// Reset in finally, so the wait cursor ends even if a query or the save throws.
				HourGlass.Enabled = true;
				try
				{
					// Root AmazonWatchList holds Categories, then WatchItems, and each object
					// appends its own node. The import reads back this same layout.
					XmlDocument newXmlDoc = new XmlDocument();
					XmlNode     user      = newXmlDoc.CreateNode (XmlNodeType.Element, "AmazonWatchList", "");
					XmlNode     categories= newXmlDoc.CreateNode (XmlNodeType.Element, "Categories", "");
					IList<Category> catList = fDataBase.Query<Category>();
					foreach (Category oneItem in catList)
					{
						oneItem.Add2Xml (newXmlDoc, categories);
					}
					user.AppendChild (categories);
					XmlNode allWatches = newXmlDoc.CreateNode (XmlNodeType.Element, "WatchItems", "");
					IList<WatchItem3> dbWatchlist = fDataBase.Query<WatchItem3>();
					foreach (WatchItem3 oneItem in dbWatchlist)
					{
						oneItem.Add2Xml (newXmlDoc, allWatches);
					}
					user.AppendChild (allWatches);
					newXmlDoc.AppendChild (user);
					newXmlDoc.Save(dlg_xmlSave.FileName);
				}
				finally
				{
					HourGlass.Enabled = false;
				}
			}
		}

		#endregion

		private void btn_import_Click(object sender, EventArgs e)
		{
			// The warning defaults to No.
			if (MessageBox.Show (this, fResources.GetString ("xmlWarning"), fResources.GetString ("Confirmation"),
			                     MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				dlg_xmlOpen.Filter   = fResources.GetString("xmlFilter");
				dlg_xmlOpen.FileName = fResources.GetString("xmlFilename");
				dlg_xmlOpen.Title    = btn_import.Text;
				if (dlg_xmlOpen.ShowDialog() == DialogResult.OK)
				{
					HourGlass.Enabled = true;
					// Kept so the owner's container can be restored if the import fails.
					IObjectContainer ownerDataBase = fDataBase;
					try
					{
						string newFilename = GetNewDbFilename();
						// Removes any leftover new.db so the import starts from an empty file.
						File.Delete (newFilename);

						// fDataBase is now the new file, not the owner's database, until it is
						// closed below, or in the catch when the import fails.
						fDataBase = Db4oFactory.OpenFile (newFilename);

						XmlDocument newXmlDoc = new XmlDocument();
						newXmlDoc.Load (dlg_xmlOpen.FileName);
						// Names are matched without regard to case and other nodes are ignored.
						// Each WatchItem3 is built with the new container, not the owner's.
						foreach (XmlNode topNode in newXmlDoc.ChildNodes)
						{
							if (string.Compare (topNode.Name, "AmazonWatchList", true) == 0)
							{
								foreach (XmlNode secondNode in topNode.ChildNodes)
								{
									if (string.Compare (secondNode.Name, "Categories", true) == 0)
									{
										foreach (XmlNode catNode in secondNode.ChildNodes)
										{
											Category newCat = new Category (catNode);
											fDataBase.Store(newCat);
										}
									}
									else
									if (string.Compare (secondNode.Name, "WatchItems", true) == 0)
									{
										foreach (XmlNode itemNode in secondNode.ChildNodes)
										{
											WatchItem3 newWatch = new WatchItem3 (itemNode, fDataBase);
											fDataBase.Store(newWatch);
										}
									}
								}
							}
						}
						// After the new file is closed, the form closes, which also runs
						// FormClosing and its location check.
						newDataBase = true;
						fDataBase.Close();
						fDataBase = null;
						this.Close();
					}
					catch (Exception ex)
					{
						// Only the import container is closed; the owner's stays open and is put
						// back into fDataBase.
						if ((fDataBase != null) && (fDataBase != ownerDataBase))
						{
							fDataBase.Close();
						}
						fDataBase = ownerDataBase;
						MessageBox.Show (this, ex.Message, fResources.GetString ("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					finally
					{
						HourGlass.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Uses the store and folder currently selected in the controls, not the saved settings.
		/// </summary>
		public string GetNewDbFilename()
		{
			return System.IO.Path.Combine(dbHelper.GetPath (GetRadioChecked(), ed_dbPath.Text, "AmazonWatchList"), "new.db");
		}

		private void btn_check_Click(object sender, EventArgs e)
		{
			try
			{
				// The update form shares this form's resources. Errors from creating or showing it
				// are reported instead of escaping the click.
				frm_UpdateExe updForm = new frm_UpdateExe();
				updForm.fResources = fResources;
				updForm.ShowDialog (this);
				updForm.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show (this, fResources.GetString ("updateError") + Environment.NewLine + ex.Message, fResources.GetString ("Error"),
				                 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}
}
