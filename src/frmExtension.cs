/*
 * Offers actions on one archive file, passed into the constructor as pFile: extract it, rename it,
 * edit its level.json, add files to it, or strip it down to level.json. Editing, embedding and
 * stripping share one folder under the system temp path. Each of them copies the archive there as
 * temp.zip, extracts it beside the copy, and changes the extracted files. It then deletes both the
 * original archive and temp.zip and zips the folder back to pFile. Direct edit spans two clicks,
 * tracked by editMode, while the other actions finish in one click.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ActualCompiler
{
    public partial class frmExtension : Form
    {
        /// <summary>
        /// Full path of the archive this form acts on; it is set before InitializeComponent, so the
        /// Load handler can show it.
        /// </summary>
        private string pFile;

        /// <summary>
        /// Win32 codes for a non-client left-button press and the caption hit-test, used by
        /// DragForm.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 161;
        public const int HT_CAPTION = 2;

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public frmExtension(string file)
        {
            pFile = file;
            InitializeComponent();
        }

        private void frmExtension_Load(object sender, EventArgs e)
        {
            lollipopLabel1.Text = pFile + "...\nWhat do you want to do with this file?";
        }

        private void lollipopButton2_Click(object sender, EventArgs e)
        {
            // Only the extension changes; the new file stays in the same folder.
            File.Move(pFile, RemoveExtension(pFile) + ".zip");
        }

        private String RemoveExtension(String SourceFileName)
        {
            // Example: "song.cytoidlevel" becomes "song".
            return Path.Combine(Path.GetDirectoryName(SourceFileName), Path.GetFileNameWithoutExtension(SourceFileName));
        }

        private void lollipopButton3_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The archive gets a .zip suffix for the extraction, and the finally block renames
                // it back even if ExtractToDirectory throws.
                File.Move(pFile, pFile + ".zip");
                try
                {
                    ZipFile.ExtractToDirectory(pFile + ".zip", dialog.SelectedPath);
                }
                finally
                {
                    File.Move(pFile + ".zip", pFile);
                }
                // Opens the chosen folder in the shell after extraction.
                System.Diagnostics.Process.Start(dialog.SelectedPath);
            }
        }

        private void DragForm(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                // Releasing capture and then sending a caption press makes Windows move the
                // borderless form as if its title bar were dragged.
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void lollipopButton1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Each call recreates the folder if it is missing, so the calls that follow a
        /// Directory.Delete get an empty folder again.
        /// </summary>
        private string GetTempDir()
        {
            if (!Directory.Exists(Path.GetTempPath() + "\\ActualCompiler"))
            {
                Directory.CreateDirectory(Path.GetTempPath() + "\\ActualCompiler");
            }
            return Path.GetTempPath() + "\\ActualCompiler";
        }

        /// <summary>
        /// False means the next click starts an edit, and true means it repacks.
        /// </summary>
        private bool editMode = false;
        private void lollipopButton4_Click(object sender, EventArgs e)
        {
            if (!editMode)
            {
                if (File.Exists(GetTempDir() + "\\" + "temp.zip")) { File.Delete(GetTempDir() + "\\" + "temp.zip");  }
                Directory.Delete(GetTempDir(), true);

                // temp.zip lands inside the folder it is extracted into, so it must be deleted
                // before repacking, or it would be zipped into the new archive.
                File.Copy(pFile, GetTempDir() + "\\" + "temp.zip");
                ZipFile.ExtractToDirectory(GetTempDir() + "\\" + "temp.zip", GetTempDir());

                editMode = true;
                lollipopButton4.Text = "Finish editing";
                // Embed Files and Delete storyboard reuse the temp folder that holds the edit.
                lollipopButton5.Enabled = false;
                lollipopButton6.Enabled = false;

                // Opens level.json with whatever program the shell associates with it.
                System.Diagnostics.Process.Start(GetTempDir() + "\\" + "level.json");
            }
            else
            {
                editMode = false;
                lollipopButton4.Text = "Direct edit";
                lollipopButton5.Enabled = true;
                lollipopButton6.Enabled = true;

                // ZipFile.CreateFromDirectory needs the target path not to exist, so the old
                // archive is deleted first.
                File.Delete(pFile);
                File.Delete(GetTempDir() + "\\" + "temp.zip");
                ZipFile.CreateFromDirectory(GetTempDir(), pFile);
                Directory.Delete(Path.GetTempPath() + "\\ActualCompiler", true);
            }
        }

        private void lollipopButton5_Click(object sender, EventArgs e)
        {
            var fileDialog = new OpenFileDialog(); 
            fileDialog.Multiselect = true;

            if (File.Exists(GetTempDir() + "\\temp.zip")) { File.Delete(GetTempDir() + "\\temp.zip"); }
            Directory.Delete(GetTempDir(), true);

            File.Copy(pFile, GetTempDir() + "\\temp.zip");
            // Extraction happens before the file picker opens; on Cancel the extracted folder is
            // left in place.
            ZipFile.ExtractToDirectory(GetTempDir() + "\\temp.zip", GetTempDir());

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in fileDialog.FileNames)
                {
                    FileInfo fi = new FileInfo(file);
                    // Overwrite is true, so a picked file named like an archive entry replaces
                    // that entry.
                    File.Copy(file, GetTempDir() + "\\" + fi.Name, true);
                }

                File.Delete(pFile);
                File.Delete(GetTempDir() + "\\" + "temp.zip");
                ZipFile.CreateFromDirectory(GetTempDir(), pFile);
                Directory.Delete(Path.GetTempPath() + "\\ActualCompiler", true);
            }
        }

        private void lollipopButton6_Click(object sender, EventArgs e)
        {
            if (File.Exists(GetTempDir() + "\\" + "temp.zip")) { File.Delete(GetTempDir() + "\\" + "temp.zip"); }
            Directory.Delete(GetTempDir(), true);

            File.Copy(pFile, GetTempDir() + "\\" + "temp.zip");
            ZipFile.ExtractToDirectory(GetTempDir() + "\\" + "temp.zip", GetTempDir());

            DirectoryInfo dir = new DirectoryInfo(GetTempDir());

            // GetFiles lists only top-level files, so subfolders survive. A name like
            // "level.json.bak" also contains "level.json" and is kept, while temp.zip is deleted
            // here.
            foreach (FileInfo fi in dir.GetFiles())
            {
                if (!fi.Name.Contains("level.json"))
                {
                    File.Delete(fi.FullName);
                }
            }

            File.Delete(pFile);
            File.Delete(GetTempDir() + "\\" + "temp.zip");
            ZipFile.CreateFromDirectory(GetTempDir(), pFile);
            Directory.Delete(Path.GetTempPath() + "\\ActualCompiler", true);
        }
    }
}
