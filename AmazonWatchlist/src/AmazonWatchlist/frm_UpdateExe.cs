using System;
using System.Net;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace AmazonWatchlist
{
    /// <summary>
    /// Reads the newest version number from the versionUrl setting and tells whether it is
    /// newer than this program.
    /// </summary>
    public partial class frm_UpdateExe : Form
    {
        public ResourceManager fResources;

        public frm_UpdateExe()
        {
            InitializeComponent();
        }

        private void frm_UpdateExe_Load(object sender, EventArgs e)
        {
            string read = Properties.Settings.Default.versionUrl;
            try
            {
                using (WebClient client = new WebClient())
                {
                    read = client.DownloadString(read).Trim();
                }
                Version newVersion = new Version(read);
                if (newVersion > Assembly.GetExecutingAssembly().GetName().Version)
                {
                    lbl_text.Text = String.Format(fResources.GetString("NewVersion"), newVersion);
                }
                else
                {
                    lbl_text.Text = fResources.GetString("noNewVersion");
                }
            }
            catch (Exception)
            {
                // The text names what was read, or the address when nothing could be read.
                lbl_text.Text = read + " " + fResources.GetString("ErrorVersion");
            }
        }
    }
}
