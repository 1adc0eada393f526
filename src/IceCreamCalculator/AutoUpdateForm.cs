/*
 * Offers to install a newer build. Apply asks the file store for the latest record id and returns
 * quietly when an automatic check finds nothing newer than the last id offered. Otherwise it saves
 * that id to the settings file and shows the dialog, which lists the local and server numbers. On
 * OK the installer is exported to a fixed path, any unsaved recipe may be saved, usage is logged,
 * msiexec is started and the process exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Data;
using Localization;
using Timer = System.Threading.Timer;

namespace IceCreamCalculator
{
    public partial class AutoUpdateForm : Form
    {
        /// <summary>
        /// Server id, passed to the usage log before installing.
        /// </summary>
        private int _version;
        private Recipe2 standard;
        public AutoUpdateForm(int ver, Recipe2 standard)
        {
            InitializeComponent();
            Translator.TranslateControl(this);

            this.standard = standard;
            _version = ver;
            remoteVersion.Text = Form1.VersionID.ToString();
            serverVersion.Text = ver.ToString();
            // When the local build is at least as new, only the message changes; OK still runs the
            // install path.
            if (Form1.VersionID >= ver)
            {
                label2.Text = LocalizedLabels.CurrentVersionIsUpToDate;
            }
        }

        public static void Apply(bool force = false, Recipe2 standard = null)
        {
            int v = DatabaseFileStore.GetLatestRecordId();
            // A negative id is reported as a connection failure only on a forced check.
            if (force && v < 0)
            {
                MessageBox.Show(LocalizedLabels.CanNotConnectToServer);
                return;
            }
            int ignoreVer = Form1.CheckUpdateVer;
            if ((!force) && (v <= ignoreVer))
            {
                return;
            }
            using (AutoUpdateForm f = new AutoUpdateForm(v, standard))
            {
                // The id is stored and written before the dialog opens, so the same version is not
                // offered again automatically even if the user cancels.
                Form1.CheckUpdateVer = v;

                using (IniFile ini = new IniFile(ICEAPI.SettingsFileName()))
                {
                    ini.Write(StringTable.GetText39(), StringTable.GetText40(), Form1.CheckUpdateVer);
                }

                f.ShowDialog();
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Form info = ICEAPI.ShowInfoMessage(LocalizedLabels.DownloadingLatestVersion + "...", 4);
            // The ".msi" is appended to the combined path, giving a file named IceCream.msi under
            // the common application data folder.
            string deploymentTempFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IceCream") + ".msi";
            DatabaseFileStore.ExportFileFromDatabase();
            info.Dispose();

            // If the export produced no file, the dialog stays open and nothing is installed.
            if (!File.Exists(deploymentTempFile))
            {
                MessageBox.Show(LocalizedLabels.CouldNotDownloadLatestVersion);
                return;
            }

            // The save prompt appears only for unsaved changes to a recipe that already has a file
            // on disk, and its default button is No.
            if (standard != null && standard.NeedSave)
                if (File.Exists(standard.Filename) && MessageBox.Show(LocalizedLabels.SaveChangesQ, standard.Name, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    standard.Save(standard.Filename);

            ICEAPI.LogUsageToDatabase(_version);
            Process p = new Process();
            p.StartInfo.FileName = "msiexec.exe";
            // /i installs the package and /q runs it without a user interface.
            p.StartInfo.Arguments = "/i \"" + deploymentTempFile + "\" /q";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.Start();
            // The process ends with code 0 right after the installer starts, without waiting for
            // it.
            Environment.Exit(0);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page through the shell's default handler.
            Process.Start("https://www.calcvendor.example/products/ultimate-ice-cream-calculator");
        }
    }
}
