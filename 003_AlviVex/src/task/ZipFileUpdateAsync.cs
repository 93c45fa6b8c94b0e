/*
 * Unpacks a downloaded update archive into a target folder on a background thread, reporting
 * percentages to a horizontal progress dialog and to the listener. Entries whose paths resolve
 * outside the target folder are skipped, folders are created as needed, and files are copied out
 * in 4096-byte chunks. Any exception becomes a message string that OnPostExecute shows in an
 * alert. onUpdateZipCompleted is called only when extraction finishes without error.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Java.IO;
using Java.Util.Zip;
using AlviVex.Utils;
using System.IO;

using File = Java.IO.File;
using ZipInputStream = Java.Util.Zip.ZipInputStream;
using ZipEntry = Java.Util.Zip.ZipEntry;



namespace AlviVex.task
{
    public class ZipFileUpdateAsync : AsyncTask
    {

        private Context context;
        private string unZipLocation;
        private string zipFile;
        ProgressDialog dialog;
        ZipUpdateAsyncTaskListener zipConfigTask;



        public ZipFileUpdateAsync(Context context, string zipFile, string unZipLocation, ZipUpdateAsyncTaskListener zipConfigTask)
        {
            this.context = context;
            this.zipFile = zipFile;
            this.unZipLocation = unZipLocation;
            this.zipConfigTask = zipConfigTask;

        }
        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            dialog = new ProgressDialog(context);
            dialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
            dialog.SetTitle("Unpacking...");

            dialog.SetCancelable(false);

            dialog.SetCanceledOnTouchOutside(false);
            dialog.Show();

        }

        static public string dirName = "";
        public void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName)
        {
            try
            {
                File zipFile = new Java.IO.File(sourceArchiveFileName);
                Java.IO.File destinationDirectoryNamecheck = new  Java.IO.File(destinationDirectoryName);
                // An existing target folder is cleared with KYCUtilities.deleteFilesFromDirectory
                // before extraction, and DirChecker recreates folders as entries need them.
                if (destinationDirectoryNamecheck.Exists())
                {
                    KYCUtilities.deleteFilesFromDirectory(destinationDirectoryNamecheck);
                    destinationDirectoryNamecheck = new  Java.IO.File(FrameworkConstants.Document_Path + File.Separator + FrameworkConstants.UPDATE_ZIP_EXTRACT + File.Separator);
                }

                // The whole archive is read into memory, and the zip stream reads it from a
                // MemoryStream.
                byte[] data = System.IO.File.ReadAllBytes(sourceArchiveFileName);
                ZipInputStream zipInputStream = new ZipInputStream(
                        new System.IO.MemoryStream(data));

                ZipEntry zipEntry;
                long lengthOfGivenFile = zipFile.Length();
                long lengthOfFiles = 0;
                while ((zipEntry = zipInputStream.NextEntry) != null)
                {
                    lengthOfFiles += zipEntry.CompressedSize;
                    // Progress is the running total of compressed entry sizes divided by the
                    // archive's file size. For example, a 1000-byte archive with entries of 300
                    // and 400 compressed bytes reports 30, then 70. Headers and the central
                    // directory keep the total below the file size.
                    int percentageVal = (int)((lengthOfFiles * 100) / lengthOfGivenFile);
                    zipConfigTask.onUpdateUnpackProgress(percentageVal);
                    dialog.Progress = percentageVal;
                    Android.Util.Log.Verbose("Decompress", "Unzipping " + zipEntry.Name);

                    // A skipped entry is closed so the stream moves on to the next one.
                    if (!IsInsideDirectory(destinationDirectoryName, zipEntry.Name))
                    {
                        Android.Util.Log.Warn("Decompress", "Skipping entry outside target directory: " + zipEntry.Name);
                        zipInputStream.CloseEntry();
                        continue;
                    }

                    if (zipEntry.IsDirectory)
                    {
                        DirChecker(destinationDirectoryName, zipEntry.Name);
                    }
                    else
                    {
                        // For a file at the archive root, GetDirectoryName returns an empty
                        // string, so DirChecker only makes sure the target folder itself exists.
                        DirChecker(destinationDirectoryName, System.IO.Path.GetDirectoryName(zipEntry.Name));

                        FileOutputStream fileOutputStream = new FileOutputStream(
                                System.IO.Path.Combine(destinationDirectoryName, zipEntry.Name));
                        try
                        {
                            byte[] buffer = new byte[4096];
                            // Read returns -1 at the end of the current entry, not of the whole
                            // archive, so this loop copies exactly one file.
                            int count = zipInputStream.Read(buffer);

                            while (count != -1)
                            {
                                fileOutputStream.Write(buffer, 0, count);
                                count = zipInputStream.Read(buffer);
                            }

                            zipInputStream.CloseEntry();
                        }
                        finally
                        {
                            // The output file is closed even if a read or write throws.
                            fileOutputStream.Close();
                        }
                    }
                }

                zipInputStream.Close();
              
            }
            catch (Java.Lang.Exception ex)
            {
                Android.Util.Log.Error("ZipFile", ex.ToString());
                // Rethrown after logging so DoInBackground can turn it into the alert message.
                throw;
            }
        }

        /// <summary>
        /// Resolves both paths to full form and requires the target to start with the base plus a
        /// separator. With base /data/x, entry a/b.txt gives /data/x/a/b.txt and passes, while ../y
        /// gives /data/y and fails. An entry that resolves to /data/x itself passes the second
        /// test. An empty directory stands for the current folder.
        /// </summary>
        private static bool IsInsideDirectory(string directory, string entryName)
        {
            string baseDirectory = string.IsNullOrEmpty(directory) ? "." : directory;
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();
            string basePath = System.IO.Path.GetFullPath(baseDirectory).TrimEnd(System.IO.Path.DirectorySeparatorChar) + separator;
            string targetPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDirectory, entryName));
            return targetPath.StartsWith(basePath, System.StringComparison.Ordinal)
                || (targetPath + separator).Equals(basePath, System.StringComparison.Ordinal);
        }

        /// <summary>
        /// Mkdirs creates every missing parent folder, and an existing folder is left as it is.
        /// </summary>
        private void DirChecker(string location, string dir = "")
        {
            File createDirectoryFile = new File(System.IO.Path.Combine(location, dir));

            if (!createDirectoryFile.IsDirectory)
            {
                createDirectoryFile.Mkdirs();
            }
        }


        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            try
            {
                ExtractToDirectory(zipFile, unZipLocation);
            }
            catch (System.Exception e)
            {
                // The task result is the exception message, or the exception type name when the
                // message is null; a null result means success.
                return new Java.Lang.String(e.Message ?? e.GetType().Name);
            }
            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            dialog.Dismiss();
            // On failure the listener is not called, so onUpdateZipCompleted always means
            // extraction finished.
            if (result != null)
            {
                GlobalClass.showCommonAlert(context, "", result.ToString());
                return;
            }
            zipConfigTask.onUpdateZipCompleted();
        }

        public interface ZipUpdateAsyncTaskListener
        {
            void onUpdateZipCompleted();
            void onUpdateUnpackProgress(int percent);
        }
    }
}
