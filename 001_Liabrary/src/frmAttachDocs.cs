/*
 * Lets a user attach up to five image documents to a record keyed by Entry, Code and RecordId,
 * keeping copies in a per-entry folder and their paths in the AttachDocMst table. On load, the
 * row's Doc1 to Doc5 paths are read and shown. Select buttons put a chosen image into a box, and
 * the shared Remove handler clears a box and records its slot in Remove_btnName. Each box's
 * ImageLocation carries a file path from these steps to Save, which copies each shown image into
 * the folder, updates or inserts the row with the five paths, and then deletes the old stored
 * files of removed slots. A removal changes the table and the disk only when Save runs after it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Diagnostics;

namespace Liabrary
{
    public partial class frmAttachDocs : BaseForm
    {
        /// <summary>
        /// RecordId is the third part of the row key, with Entry and Code. EntryNo, followed by
        /// EntryChr, names the storage folder.
        /// </summary>
        int RecordId, EntryNo;
        /// <summary>
        /// Remove_btnName lists every slot removed since the last save, and it is reset after a
        /// save.
        /// </summary>
        string Entry = "", Code = "", FolderName = "", Remove_btnName = "", EntryChr = "", EntryNoChr = "";
        /// <summary>
        /// These hold the Doc1 to Doc5 paths read when the form loads and are never updated
        /// afterwards. Save compares against them to find the previously stored file of a removed
        /// slot, and "" means the slot had nothing stored.
        /// </summary>
        string Picture1_imagepath = "", Picture2_imagepath = "", Picture3_imagepath = "", Picture4_imagepath = "", Picture5_imagepath = "";
        /// <summary>
        /// One dialog is shared by all five Select buttons, so each handler sets the filter again
        /// before showing it.
        /// </summary>
        OpenFileDialog dialogCompLogo = new OpenFileDialog();

        /// <summary>
        /// Stores the key values and builds EntryNoChr; nothing touches the database or the disk
        /// until the form loads. For example, nEntryNo 12 with StrEntryChr "A" gives "12A", and
        /// with "" gives "12".
        /// </summary>
        public frmAttachDocs(string ENTRY, string CODE, int RECORDID, int nEntryNo, string StrEntryChr = "", string FOLDERNAME = "")
        {
            InitializeComponent();

            Entry = ENTRY;
            Code = CODE;
            RecordId = RECORDID;
            FolderName = FOLDERNAME;
            EntryNo = nEntryNo;
            EntryChr = StrEntryChr;

            if (EntryChr != "")
            {
                EntryNoChr = Extension.Tostring(EntryNo) + EntryChr;
            }
            else
            {
                EntryNoChr = Extension.Tostring(EntryNo);
            }
        }

        private void frmAttachDocs_Load(object sender, EventArgs e)
        {
            string path;

            // This is the same folder that Save copies into. It is created here, so it exists even
            // before the first save.
            path = GlobalVars.ApplicationPath + "\\Documents\\" + FolderName + "\\" + EntryNoChr;
            lbldefaultpath.Text = "Image Saved in : " + path;

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            // ISNULL on each key column lets a NULL Entry or Code match an empty string and a NULL
            // RecordId match 0. Every query in Save uses the same condition.
            string Qry1 = " Select * from " + GlobalVars.gCurDatabase + ".dbo.attachDocMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

            using (DataTable pt1 = new DataTable())
            {
                BaseClass.FillTable(pt1, Qry1);

                // With no row, all five boxes stay empty and the PictureN_imagepath fields stay
                // "".
                if (pt1.Rows.Count > 0)
                {
                    // Only the first row is read. A blank column is skipped, but a non-blank path
                    // is remembered even when LoadImageWithoutLock finds no file there and shows
                    // nothing.
                    if (Extension.Tostring(pt1.Rows[0]["Doc1"]).Trim() != "")
                    {
                        Picture1_imagepath = Extension.Tostring(pt1.Rows[0]["Doc1"]).Trim();
                        LoadImageWithoutLock(picDoc1, Picture1_imagepath);
                    }

                    if (Extension.Tostring(pt1.Rows[0]["Doc2"]).Trim() != "")
                    {
                        Picture2_imagepath = Extension.Tostring(pt1.Rows[0]["Doc2"]).Trim();
                        LoadImageWithoutLock(picDoc2, Picture2_imagepath);
                    }

                    if (Extension.Tostring(pt1.Rows[0]["Doc3"]).Trim() != "")
                    {
                        Picture3_imagepath = Extension.Tostring(pt1.Rows[0]["Doc3"]).Trim();
                        LoadImageWithoutLock(picDoc3, Picture3_imagepath);
                    }

                    if (Extension.Tostring(pt1.Rows[0]["Doc4"]).Trim() != "")
                    {
                        Picture4_imagepath = Extension.Tostring(pt1.Rows[0]["Doc4"]).Trim();
                        LoadImageWithoutLock(picDoc4, Picture4_imagepath);
                    }

                    if (Extension.Tostring(pt1.Rows[0]["Doc5"]).Trim() != "")
                    {
                        Picture5_imagepath = Extension.Tostring(pt1.Rows[0]["Doc5"]).Trim();
                        LoadImageWithoutLock(picDoc5, Picture5_imagepath);
                    }
                }
            }
        }

        private void btnSelectDoc1_Click(object sender, EventArgs e)
        {
            // The filter offers "All files", so any file can be picked, and a file that is not an
            // image is ignored.
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK && IsImageFile(dialogCompLogo.FileName))
            {
                // PictureBox.Load sets ImageLocation to the chosen file, and Save later copies
                // from that path.
                picDoc1.Load(dialogCompLogo.FileName);
            }
        }

        private void btnSelectDoc2_Click(object sender, EventArgs e)
        {
            // Slots 2 to 5 repeat slot 1's steps, each with its own picture box.
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK && IsImageFile(dialogCompLogo.FileName))
            {
                picDoc2.Load(dialogCompLogo.FileName);
            }
        }

        private void btnSelectDoc3_Click(object sender, EventArgs e)
        {
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK && IsImageFile(dialogCompLogo.FileName))
            {
                picDoc3.Load(dialogCompLogo.FileName);
            }
        }

        private void btnSelectDoc4_Click(object sender, EventArgs e)
        {
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK && IsImageFile(dialogCompLogo.FileName))
            {
                picDoc4.Load(dialogCompLogo.FileName);
            }
        }

        private void btnSelectDoc5_Click(object sender, EventArgs e)
        {
            dialogCompLogo.Filter = "JPEG files (*.jpg)|*.jpg|GIF files (*.gif)|*.gif|BMP files(*.bmp)|*.bmp|All files (*.*)|*.*";

            if (dialogCompLogo.ShowDialog() == DialogResult.OK && IsImageFile(dialogCompLogo.FileName))
            {
                picDoc5.Load(dialogCompLogo.FileName);
            }
        }

        /// <summary>
        /// Builds path1 to path5 from the boxes, writes all five in one update or insert, and then
        /// handles the slots listed in Remove_btnName.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string path1, path2, path3, path4, path5;
            string destinationDirectory, sourcePath, destPath, Qry1, Qry2, Qry3;

            // Each pathN stays "" unless its box holds an image location, and "" is what gets
            // written for an empty slot.
            path1 = "";
            path2 = "";
            path3 = "";
            path4 = "";
            path5 = "";

            destinationDirectory = GlobalVars.ApplicationPath + "\\Documents\\" + FolderName + "\\" + EntryNoChr;

            if (!Directory.Exists(destinationDirectory))
            {
                Directory.CreateDirectory(destinationDirectory);
            }

            if (Extension.Tostring(picDoc1.ImageLocation).Trim() != "")
            {
                String[] fs1 = Extension.Tostring(picDoc1.ImageLocation).Split('\\');
                String imgnme1 = fs1.Last();  // This will hold the Last String ex: Test.jpg

                // A document reloaded from the store already has its ImageLocation inside
                // destinationDirectory. Its destination then equals its source, so
                // CopyWithoutClash returns the stored path unchanged and copies nothing.
                sourcePath = Extension.Tostring(picDoc1.ImageLocation).Trim();
                path1 = destinationDirectory + "\\" + imgnme1;

                // An existing file with the same name is reused only when its content matches;
                // otherwise the copy gets a numbered name such as Test_1.jpg. For example,
                // choosing C:\Scans\Test.jpg for EntryNoChr "12A" stores
                // ...\Documents\<FolderName>\12A\Test.jpg.
                path1 = CopyWithoutClash(sourcePath, path1);
            }

            if (Extension.Tostring(picDoc2.ImageLocation).Trim() != "")
            {
                // Slots 2 to 5 follow the same steps as slot 1.
                String[] fs2 = Extension.Tostring(picDoc2.ImageLocation).Split('\\');
                String imgnme2 = fs2.Last();  // This will hold the Last String ex: Test.jpg

                sourcePath = Extension.Tostring(picDoc2.ImageLocation).Trim();
                path2 = destinationDirectory + "\\" + imgnme2;

                path2 = CopyWithoutClash(sourcePath, path2);
            }

            if (Extension.Tostring(picDoc3.ImageLocation).Trim() != "")
            {
                String[] fs3 = Extension.Tostring(picDoc3.ImageLocation).Split('\\');
                String imgnme3 = fs3.Last();  // This will hold the Last String ex: Test.jpg

                sourcePath = Extension.Tostring(picDoc3.ImageLocation).Trim();
                path3 = destinationDirectory + "\\" + imgnme3;

                path3 = CopyWithoutClash(sourcePath, path3);
            }

            if (Extension.Tostring(picDoc4.ImageLocation).Trim() != "")
            {
                String[] fs4 = Extension.Tostring(picDoc4.ImageLocation).Split('\\');
                String imgnme4 = fs4.Last();  // This will hold the Last String ex: Test.jpg

                sourcePath = Extension.Tostring(picDoc4.ImageLocation).Trim();
                path4 = destinationDirectory + "\\" + imgnme4;

                path4 = CopyWithoutClash(sourcePath, path4);
            }

            if (Extension.Tostring(picDoc5.ImageLocation).Trim() != "")
            {
                String[] fs5 = Extension.Tostring(picDoc5.ImageLocation).Split('\\');
                String imgnme5 = fs5.Last();  // This will hold the Last String ex: Test.jpg

                sourcePath = Extension.Tostring(picDoc5.ImageLocation).Trim();
                path5 = destinationDirectory + "\\" + imgnme5;

                path5 = CopyWithoutClash(sourcePath, path5);
            }

            using (DataTable pt1 = new DataTable())
            {
                // This only checks whether a row with this key exists, to choose between updating
                // and inserting. Either branch writes all five Doc columns at once.
                Qry1 = " Select isnull(Entry,'') Entry, isnull(Code,'') Code, isnull(RecordId,0) RecordId  From " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";
                BaseClass.FillTable(pt1, Qry1);

                if (pt1.Rows.Count > 0)
                {
                    Qry3 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst " +
                        "Set Doc1 = " + BaseClass.v2c(path1, "C") + ", " +
                            "Doc2 = " + BaseClass.v2c(path2, "C") + ", " +
                            "Doc3 = " + BaseClass.v2c(path3, "C") + ", " +
                            "Doc4 = " + BaseClass.v2c(path4, "C") + ", " +
                            "Doc5 = " + BaseClass.v2c(path5, "C") + " " +
                            "Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                    BaseClass.ExecuteSQL(Qry3);
                }
                else
                {

                    // A new row gets the key and the same five paths that the update would have
                    // written.
                    Qry2 = " Insert into " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst (Entry, Code,RecordId, Doc1, Doc2, Doc3, Doc4, Doc5 ) " +
                            "Values( " + BaseClass.v2c(Entry, "C") + "," + BaseClass.v2c(Code, "C") + "," + RecordId + "," + BaseClass.v2c(path1, "C") + "," + BaseClass.v2c(path2, "C") + "," + BaseClass.v2c(path3, "C") + "," + BaseClass.v2c(path4, "C") + "," + BaseClass.v2c(path5, "C") + ")";

                    BaseClass.ExecuteSQL(Qry2);
                }
            }

            // This runs after the upsert. Every slot listed in Remove_btnName has its column set
            // to its current path ('' if still empty) and its old stored file deleted, unless
            // that file is the one now attached.
            if (Remove_btnName.Contains("btnRemoveDoc1;"))
            {
                string Qry5;

                // path1 is "" when the box was cleared and not refilled, which empties the column.
                // If a new image was chosen after removing, path1 is its copied path.
                Qry5 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Set Doc1 = " + BaseClass.v2c(path1, "C") + "  Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                BaseClass.ExecuteSQL(Qry5);

                // The old file is deleted only when it exists and differs, ignoring case, from
                // path1. For example, if stored ...\12A\Test.jpg is removed and a Test.jpg with
                // the same bytes is selected again, CopyWithoutClash returns the stored path and
                // the file is kept.
                if (File.Exists(Picture1_imagepath) && !string.Equals(Picture1_imagepath, path1, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(Picture1_imagepath);
                }

                // Forces a full garbage collection and blocks until pending finalizers have run.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // Slots 2 to 5 repeat slot 1's removal steps, each with its own path and stored-path
            // field.
            if (Remove_btnName.Contains("btnRemoveDoc2;"))
            {
                string Qry5;

                Qry5 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Set Doc2 = " + BaseClass.v2c(path2, "C") + "  Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                BaseClass.ExecuteSQL(Qry5);

                if (File.Exists(Picture2_imagepath) && !string.Equals(Picture2_imagepath, path2, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(Picture2_imagepath);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            if (Remove_btnName.Contains("btnRemoveDoc3;"))
            {
                string Qry5;

                Qry5 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Set Doc3 = " + BaseClass.v2c(path3, "C") + "  Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                BaseClass.ExecuteSQL(Qry5);

                if (File.Exists(Picture3_imagepath) && !string.Equals(Picture3_imagepath, path3, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(Picture3_imagepath);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            if (Remove_btnName.Contains("btnRemoveDoc4;"))
            {
                string Qry5;

                Qry5 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Set Doc4 = " + BaseClass.v2c(path4, "C") + "  Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                BaseClass.ExecuteSQL(Qry5);

                if (File.Exists(Picture4_imagepath) && !string.Equals(Picture4_imagepath, path4, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(Picture4_imagepath);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            if (Remove_btnName.Contains("btnRemoveDoc5;"))
            {
                string Qry5;

                Qry5 = " Update " + GlobalVars.gCurDatabase + ".dbo.AttachDocMst Set Doc5 = " + BaseClass.v2c(path5, "C") + "  Where isnull(Entry,'') = " + BaseClass.v2c(Entry, "C") + " and isnull(Code,'') = " + BaseClass.v2c(Code, "C") + " and isnull(RecordId,0) = " + RecordId + "";

                BaseClass.ExecuteSQL(Qry5);

                if (File.Exists(Picture5_imagepath) && !string.Equals(Picture5_imagepath, path5, StringComparison.OrdinalIgnoreCase))
                {
                    File.Delete(Picture5_imagepath);
                }

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }

            // Clearing the list means that a later Save with no new removals deletes nothing,
            // while the PictureN_imagepath fields still hold the paths read at load.
            Remove_btnName = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The designer wires every Remove button to this handler, so the slot is picked from the
        /// last character, "1" to "5", of the clicked button's name.
        /// </summary>
        private void btnRemoveDoc3_Click(object sender, EventArgs e)
        {
            string Getbutnname = ((Button)sender).Name;

            if (Extension.Right(Getbutnname, 1) == "1")
            {
                // The image is disposed before the reference is dropped, so its memory is released
                // at once. Clearing ImageLocation makes Save treat the slot as empty.
                if (picDoc1.Image != null)
                {
                    picDoc1.Image.Dispose();
                    picDoc1.Image = null;
                }

                picDoc1.ImageLocation = null;
                // Each click appends one token, so clicking twice adds it twice; Save's Contains
                // check treats that the same as once.
                Remove_btnName += "btnRemoveDoc1;";
            }
            else if (Extension.Right(Getbutnname, 1) == "2")
            {
                if (picDoc2.Image != null)
                {
                    picDoc2.Image.Dispose();
                    picDoc2.Image = null;
                }

                picDoc2.ImageLocation = null;
                Remove_btnName += "btnRemoveDoc2;";
            }
            else if (Extension.Right(Getbutnname, 1) == "3")
            {
                if (picDoc3.Image != null)
                {
                    picDoc3.Image.Dispose();
                    picDoc3.Image = null;
                }

                picDoc3.ImageLocation = null;
                Remove_btnName += "btnRemoveDoc3;";
            }
            else if (Extension.Right(Getbutnname, 1) == "4")
            {
                if (picDoc4.Image != null)
                {
                    picDoc4.Image.Dispose();
                    picDoc4.Image = null;
                }

                picDoc4.ImageLocation = null;
                Remove_btnName += "btnRemoveDoc4;";
            }
            else if (Extension.Right(Getbutnname, 1) == "5")
            {
                if (picDoc5.Image != null)
                {
                    picDoc5.Image.Dispose();
                    picDoc5.Image = null;
                }

                picDoc5.ImageLocation = null;
                Remove_btnName += "btnRemoveDoc5;";
            }
        }

        private void btnUploadesImgPath_Click(object sender, EventArgs e)
        {
            // With UseShellExecute set, the shell opens the directory path, so the folder is shown
            // rather than run as a program.
            ProcessStartInfo startInfo = new ProcessStartInfo()
            {
                FileName = Application.StartupPath + "\\Documents\\" + FolderName + "\\" + EntryNoChr,
                UseShellExecute = true
            };

            Process.Start(startInfo);
        }

        /// <summary>
        /// Opens a file or folder with the shell "open" verb. Nothing happens when the path is
        /// empty or does not exist as the kind that isDirectory asks for: File.Exists is checked by
        /// default, and Directory.Exists when isDirectory is true.
        /// </summary>
        public static void OpenFile(String path, Boolean isDirectory = false)
        {
            if (String.IsNullOrEmpty(path)) return;

            if ((isDirectory && Directory.Exists(path)) || (!isDirectory && File.Exists(path)))
            {
                // Arguments is set to the file name alone, for example "a.jpg" for a path ending
                // in \a.jpg.
                ProcessStartInfo startInfo = new ProcessStartInfo(path)
                {
                    Arguments = Path.GetFileName(path),
                    UseShellExecute = true,
                    WindowStyle = ProcessWindowStyle.Normal,
                    Verb = "OPEN"
                };

                Process p = new Process();
                p.StartInfo = startInfo;
                p.Start();
            }
        }
        /// <summary>
        /// Shows a stored document at load time. When the path is blank or the file is missing, it
        /// returns and leaves the box unchanged.
        /// </summary>
        private void LoadImageWithoutLock(PictureBox pictureBox, string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath) || !File.Exists(filePath))
                return;

            // Dispose old image if any
            if (pictureBox.Image != null)
            {
                pictureBox.Image.Dispose();
                pictureBox.Image = null;
            }

            // FileShare.ReadWrite lets the file open even while another process has it open for
            // writing. The new Bitmap does not depend on the stream, so the stream and the decoded
            // image are both closed here and this box does not keep the file open.
            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var img = Image.FromStream(fs))
            {
                // Clone image into memory and dispose stream immediately
                pictureBox.Image = new Bitmap(img);
            }

            // Save the path for Save/Remove logic
            pictureBox.ImageLocation = filePath;
        }

        /// <summary>
        /// Decodes the whole file with Image.FromStream, and data GDI+ cannot read as an image
        /// raises ArgumentException, which gives false. Other exceptions, such as an IOException
        /// when opening the file, are not caught and reach the caller.
        /// </summary>
        private static bool IsImageFile(string fileName)
        {
            try
            {
                using (var fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Image.FromStream(fs))
                {
                }

                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses where the source file should live in the target folder and copies it there only
        /// if needed. It returns the chosen path, which Save writes to the table.
        /// </summary>
        private static string CopyWithoutClash(string sourcePath, string destPath)
        {
            string candidate = destPath;

            // Every candidate is built from the original destPath, so names go Test.jpg,
            // Test_1.jpg, Test_2.jpg without stacking suffixes. The loop stops at the first name
            // that is free or already holds identical bytes, and each comparison reads both files
            // fully into memory.
            for (int i = 1; File.Exists(candidate) && !File.ReadAllBytes(candidate).SequenceEqual(File.ReadAllBytes(sourcePath)); i++)
            {
                candidate = Path.Combine(Path.GetDirectoryName(destPath), Path.GetFileNameWithoutExtension(destPath) + "_" + i + Path.GetExtension(destPath));
            }

            // If the loop stopped on an identical file, that file is reused and nothing is copied.
            // For example, if Test.jpg differs and Test_1.jpg is identical, the method returns
            // Test_1.jpg; if Test_1.jpg were absent, the source would be copied to it.
            if (!File.Exists(candidate))
            {
                File.Copy(sourcePath, candidate);
            }

            return candidate;
        }

    }
}
