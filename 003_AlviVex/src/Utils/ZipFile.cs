/*
 * Extracts a zip archive into a directory on a background thread and reports progress and the
 * result. OnPreExecute shows a horizontal progress dialog only when the context is
 * RENTELIOSetupActivity. For any other context, progress goes to the listener's onUnpackProgress.
 * DoInBackground runs ExtractToDirectory and turns any exception into its message. OnPostExecute
 * passes that message to onZipError, or calls onZipCompleted when the result is null.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System;
using System.IO;
using AlviVex.Activity;
using AlviVex.task;
using Exception = Java.Lang.Exception;

namespace AlviVex.Utils
{
    public class ZipFile : AsyncTask
    {
        private Context context;
        private string unZipLocation;
        private string zipFile;
        private ProgressDialog dialog;

        private ZipConfigAsyncTaskListener zipConfigTask;

        public static string dirName = "";

        public ZipFile(Context context, string zipFile, string unZipLocation, ZipConfigAsyncTaskListener zipConfigTask)
        {
            this.context = context;
            this.zipFile = zipFile;
            this.unZipLocation = unZipLocation;
            this.zipConfigTask = zipConfigTask;
        }

        protected override void OnPreExecute()
        {
            base.OnPreExecute();

            if (context is RENTELIOSetupActivity)
            {
                dialog = new ProgressDialog(context);
                dialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
                dialog.SetTitle("Unpacking...");
                dialog.SetCancelable(false);
                dialog.Progress = (0);
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();
            }
        }

        public void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName)
        {
            var android_File = new Java.IO.File(destinationDirectoryName);
            Java.IO.File VehicleZIPFile = new Java.IO.File(sourceArchiveFileName);

            long total = 0;

            long VehicleFileSize = VehicleZIPFile.Length();

            int progress = 0;

            // The normalized absolute destination, with a trailing separator added so that prefix
            // checks cannot match a sibling directory. For example, with root "/x/data/", an entry
            // "../data2/f" resolves to "/x/data2/f", fails the check and is skipped.
            string destinationRoot = Path.GetFullPath(Path.Combine(destinationDirectoryName, "."));
            if (!destinationRoot.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
                destinationRoot += Path.DirectorySeparatorChar;

            //Create an instance of ZIP InputStream objects that will help to Read the ZIP File and its entries      

            using (var archiveStream = File.OpenRead(sourceArchiveFileName))
            using (var zipInputStream = new Java.Util.Zip.ZipInputStream(archiveStream))
            {
                //Read the ZIP enntry items from the input stream
                Java.Util.Zip.ZipEntry zipEntry;
                // Entries are read in sequence, and each entry's bytes are read from the same
                // stream right after NextEntry.
                while ((zipEntry = zipInputStream.NextEntry) != null)
                {
                    Java.Util.Zip.ZipEntry entry = new Java.Util.Zip.ZipEntry(zipEntry.Name);
                    var entryDirectory = Path.GetDirectoryName(zipEntry.Name);
                    var fileName = Path.GetFileName(zipEntry.Name);
                    var entryFullPath = Path.GetFullPath(Path.Combine(destinationDirectoryName, zipEntry.Name));
                    // A separator is appended before comparing, so an entry resolving to the root
                    // itself, such as "./", still passes.
                    if (!(entryFullPath + Path.DirectorySeparatorChar).StartsWith(destinationRoot, StringComparison.Ordinal))
                        continue;
                    // The parent directory is created for every entry, so nested files have
                    // somewhere to go. For directory entries ending in "/", GetFileName returns an
                    // empty string, so no file is written.
                    var fullZipToPath = Path.Combine(destinationDirectoryName, entryDirectory);
                    // If the destination does not exist, android_File is repointed to a temp
                    // folder under Document_Path and that folder is created. Files are still
                    // written under destinationDirectoryName.
                    if (!android_File.Exists())
                    {
                        android_File = new Java.IO.File(FrameworkConstants.Document_Path + Java.IO.File.Separator + "temp" + Java.IO.File.Separator);
                        android_File.Mkdirs();
                    }
                    if (fullZipToPath.Length > 0)
                        Directory.CreateDirectory(fullZipToPath);
                    if (fileName != String.Empty)
                    {
                        using (FileStream streamWriter = File.Create(Path.Combine(destinationDirectoryName, zipEntry.Name)))

                        {
                            // Reads in 2048-byte chunks. Read returns only the current entry's
                            // bytes, and a non-positive count ends that entry.
                            int size = 2048;
                            var data = new byte[size];
                            while (true)
                            {
                                size = zipInputStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);
                                    total += size;
                                    // Progress is measured by compressed bytes consumed from the
                                    // archive file, not by bytes written. For example, with a
                                    // 10,000,000-byte archive at Position 2,500,000, progress is
                                    // 25.
                                    progress = (int)((archiveStream.Position * 100) / VehicleFileSize);
                                    if (context is RENTELIOSetupActivity)
                                    {
                                        dialog.Progress = (progress);
                                    }
                                    else
                                    {
                                        // The listener receives progress on the background thread,
                                        // not the UI thread.
                                        zipConfigTask.onUnpackProgress(progress);
                                    }
                                }

                                else
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates location/dir with any missing parents if that path is not already a directory.
        /// </summary>
        void DirChecker(string location, string dir = "")
        {
            Java.IO.File modelDirFile = new Java.IO.File(Path.Combine(location, dir));
            if (!modelDirFile.IsDirectory)
            {
                modelDirFile.Mkdirs();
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
                // A null result means success. Otherwise the result carries the exception's
                // message, or its type name when the message is null.
                return new Java.Lang.String(e.Message ?? e.GetType().Name);
            }

            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);

            if (context is RENTELIOSetupActivity)
            {
                // The dialog is dismissed before either listener callback runs.
                dialog.Dismiss();
            }
            if (result != null)
            {
                zipConfigTask.onZipError(result.ToString());
                return;
            }
            zipConfigTask.onZipCompleted();
        }

        public interface ZipConfigAsyncTaskListener
        {
            void onZipCompleted();
            void onUnpackProgress(int percent);
            void onZipError(string errorName);
        }


    }
}
