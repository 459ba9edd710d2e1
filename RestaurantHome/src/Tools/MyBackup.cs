using CodeTecLib;
using MySqlConnector;
using System;
using System.IO;
using System.Windows.Forms;

namespace RestaurantHome.Tools
{
    /// <summary>
    /// Saves and loads the whole database as a compressed, encrypted .codetec file, or as a plain
    /// .sql file when the dialog's SQL type is chosen.
    /// </summary>
    public static class MyBackup
    {
        /// <summary>
        /// This field is shared by BackupDb and RestoreDb. A call that starts while another is
        /// running replaces the form the first call would stop.
        /// </summary>
        private static CodeTecProgress _progress;
        /// <summary>
        /// Default directory temp and backups
        /// </summary>
        public static readonly string DefaultBackupDirectory = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\" + Application.ProductName;

        /// <summary>
        /// Backup database in certain path
        /// </summary>
        /// <param name="userChoosePath">User choose backup path</param>
        /// <param name="withCurrentDate">tile with current date name file</param>
        /// <param name="useOtherFileName">Use other file name, MUST BE WITH PARAMS FILE NAME!</param>
        /// <param name="fileName">File name</param>
        /// <param name="useProgress">Use progess form</param>
        public static void BackupDb(bool userChoosePath, bool withCurrentDate, bool useOtherFileName, string fileName = "", bool useProgress = true)
        {
            try
            {
                string path = "";
                if (userChoosePath)
                {
                    SaveFileDialog dialog = new SaveFileDialog()
                    {
                        Filter = "Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql",
                        FilterIndex = 0,
                        RestoreDirectory = true
                    };

                    if (dialog.ShowDialog() == DialogResult.OK)
                        path = dialog.FileName;
                }
                else if (withCurrentDate)
                    path = BackupFilePath(true, "");
                else if (useOtherFileName)
                    path = BackupFilePath(false, fileName);

                // The dialog was cancelled, or no path option was chosen. Nothing is written and
                // no progress form is shown.
                if (string.IsNullOrEmpty(path)) return;

                if (useProgress)
                {
                    _progress = new CodeTecProgress();
                    _progress.StartProgress();
                }

                MemoryStream stream = new MemoryStream();
                using (var connection = new MySqlConnection(MyConnection.Connection(true)))
                using (var command = new MySqlCommand())
                using (var backup = new MySqlBackup(command))
                {
                    command.Connection = connection;
                    connection.Open();
                    // This caps each generated SQL statement at 33554432 bytes (32 MB), so large
                    // tables are split into several INSERT statements.
                    backup.ExportInfo.MaxSqlLength = 33554432;
                    // A CREATE DATABASE statement is included, so restoring the file can recreate
                    // the schema itself.
                    backup.ExportInfo.AddCreateDatabase = true;
                    backup.ExportToMemoryStream(stream);
                    connection.Close();
                }
                byte[] bytes = stream.ToArray();
                // Compression runs before encryption, and RestoreDb undoes these steps in reverse
                // order (decrypt, then decompress). The key must match the one used in RestoreDb,
                // or older backups cannot be read. A .sql file chosen in the dialog stays plain SQL.
                if (!path.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
                {
                    bytes = CodeTecCodec.CompressData(bytes);
                    bytes = CodeTecCodec.AES_Encrypt(bytes, "BACKUP_KEY_PLACEHOLDER");
                }
                File.WriteAllBytes(path, bytes);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                // The error is logged and shown here, then rethrown, so the caller still sees the
                // failure. The finally block closes the progress form either way.
                throw;
            }
            finally
            {
                if (useProgress)
                    _progress?.StopProgress();
            }
        }

        /// <summary>
        /// Restore database from a path
        /// </summary>
        /// <param name="userChoosePath">User choose backup path</param>
        /// <param name="useOtherFileName">Use other file name, MUST BE WITH PARAMS FILE NAME!</param>
        /// <param name="fileName">File name</param>
        /// <param name="useProgress">Use progess form</param>
        /// <returns>Status</returns>
        public static bool RestoreDb(bool userChoosePath, bool useOtherFileName, string fileName = "", bool useProgress = true)
        {
            try
            {
                string path = "";
                if (userChoosePath)
                {
                    OpenFileDialog dialog = new OpenFileDialog()
                    {
                        Filter = "Codetec File (*.codetec)|*.codetec|SQL File(*.sql)|*.sql",
                        FilterIndex = 0,
                        RestoreDirectory = true
                    };

                    if (dialog.ShowDialog() == DialogResult.OK)
                        path = dialog.FileName;
                }
                else if (useOtherFileName) // for custom backup
                    path = BackupFilePath(false, fileName);

                // When the dialog is cancelled, this returns false without the packet-size prompt
                // that a failed import shows.
                if (string.IsNullOrEmpty(path)) return false;

                if (useProgress)
                {
                    _progress = new CodeTecProgress();
                    _progress.StartProgress();
                }

                byte[] bytes = File.ReadAllBytes(path);
                // This mirrors BackupDb in reverse: decrypt first, then decompress. The key must
                // be the same one that BackupDb uses. A .sql file is imported as it is, unless it
                // holds binary bytes, as the .sql backups of earlier versions (encrypted) do.
                if (!path.EndsWith(".sql", StringComparison.OrdinalIgnoreCase) || Array.IndexOf(bytes, (byte)0) >= 0)
                {
                    bytes = CodeTecCodec.AES_Decrypt(bytes, "BACKUP_KEY_PLACEHOLDER");
                    bytes = CodeTecCodec.DecompressData(bytes);
                }
                MemoryStream stream = new MemoryStream(bytes);

                using (var connection = new MySqlConnection(MyConnection.Connection(true)))
                using (var command = new MySqlCommand())
                using (var backup = new MySqlBackup(command))
                {
                    command.Connection = connection;
                    connection.Open();
                    backup.ExportInfo.MaxSqlLength = 33554432;
                    backup.ImportFromMemoryStream(stream);
                    connection.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
                DialogResult answer = MyInformation.Msg.ShowQuestionMessage("Error. Try to increase packet size to 128 MB?" + ex.Message, MessageBoxButtons.YesNo);
                if (answer == DialogResult.Yes)
                {
                    // A GLOBAL setting applies to the whole server and only affects connections
                    // opened after it runs. That is why the user is asked to import again.
                    MyConnection.Execute_Query(MyConnection.Connection(true), "SET GLOBAL max_allowed_packet=1073741824;");
                    MyInformation.Msg.ShowWarningMessage("Try to import another time!!");
                }
                return false;
            }
            finally
            {
                if (useProgress)
                    _progress?.StopProgress();
            }
        }

        /// <summary>
        /// Makes path
        /// </summary>
        /// <param name="withCurrentDate">Use current date for backup. File name is current date.</param>
        /// <param name="fileName">File name</param>
        /// <returns>Path</returns>
        private static string BackupFilePath(bool withCurrentDate, string fileName)
        {
            string path = DefaultBackupDirectory + "\\";
            if (withCurrentDate)
                path += DateTime.Now.ToString("yyyy-MM-dd");
            // The date and fileName are joined without a separator, and ".codetec" is always
            // appended. For example, fileName "x" gives DefaultBackupDirectory\x.codetec, and the
            // date option gives DefaultBackupDirectory\yyyy-MM-dd.codetec.
            if (fileName != "")
                path += fileName;
            path += ".codetec";
            return path;
        }

    }
}
