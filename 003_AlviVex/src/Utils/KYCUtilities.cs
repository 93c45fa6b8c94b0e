using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Views;
using AlviVex.business.common;

namespace AlviVex.Utils
{
    public static class KYCUtilities
    {
        private static readonly Regex ALPHANUMERIC = new Regex("^[a-zA-Z0-9]+$");
        private static readonly Regex SPECIAL_CHARACTER = new Regex("[^a-zA-Z0-9 ]");
        private static readonly Regex EMAIL_ADDRESS = new Regex(
            "^[a-zA-Z0-9+._%\\-]{1,256}@[a-zA-Z0-9][a-zA-Z0-9\\-]{0,64}(\\.[a-zA-Z0-9][a-zA-Z0-9\\-]{0,25})+$");

        /** Deletes a file, or a folder with everything in it. **/
        public static void deleteFilesFromDirectory(Java.IO.File fileOrDirectory)
        {
            if (fileOrDirectory.IsDirectory)
            {
                foreach (Java.IO.File child in fileOrDirectory.ListFiles())
                    deleteFilesFromDirectory(child);
            }
            fileOrDirectory.Delete();
        }

        /** Copies what the source holds into the target folder, overwriting files of the same name. **/
        public static void copyDirectory(Java.IO.File sourceLocation, Java.IO.File targetLocation)
        {
            if (sourceLocation.IsDirectory)
            {
                targetLocation.Mkdirs();
                foreach (string child in sourceLocation.List())
                    copyDirectory(new Java.IO.File(sourceLocation, child), new Java.IO.File(targetLocation, child));
            }
            else if (sourceLocation.IsFile)
            {
                File.Copy(sourceLocation.Path, targetLocation.Path, true);
            }
        }

        /** Copies the source file or folder into the target folder, under its own name. **/
        public static void copyFileOrDirectory(string srcDir, string dstDir)
        {
            Java.IO.File source = new Java.IO.File(srcDir);
            copyDirectory(source, new Java.IO.File(dstDir, source.Name));
        }

        /** Zips the folder originalLocation (its name as the root entry) into recentFile/fileName. **/
        public static void zip(string originalLocation, string recentFile, string fileName)
        {
            Java.IO.File source = new Java.IO.File(originalLocation);
            Directory.CreateDirectory(recentFile);
            using (ZipArchive archive = new ZipArchive(File.Create(Path.Combine(recentFile, fileName)), ZipArchiveMode.Create))
                addToZip(archive, source, source.Name);
        }

        private static void addToZip(ZipArchive archive, Java.IO.File file, string entryName)
        {
            if (file.IsDirectory)
            {
                foreach (string child in file.List())
                    addToZip(archive, new Java.IO.File(file, child), entryName + "/" + child);
            }
            else
            {
                archive.CreateEntryFromFile(file.Path, entryName);
            }
        }

        public static bool isNetworkAvailable(Context context)
        {
            return GlobalClass.internetConnectionCheck(context);
        }

        /** True when the device has more free space than the given size in KB (the server's FileSize). **/
        public static bool getAvailableSpaceInGB(long requiredKB)
        {
            return new DriveInfo(FrameworkConstants.Document_Path).AvailableFreeSpace / 1024 > requiredKB;
        }

        public static string convertDataTimeBaseFormat(Java.Util.Date date)
        {
            return new Java.Text.SimpleDateFormat(FrameworkConstants.DB_DATE_TIME_FORMAT, Java.Util.Locale.Us).Format(date);
        }

        /** The search text is bound as a parameter, so quotes need no escaping; the LIKE pattern has no
         *  ESCAPE clause, so the LIKE wildcards % and _ are taken out of what the user typed. **/
        public static string managingDBEscapeCharacter(string query)
        {
            return query.Replace("%", "").Replace("_", "");
        }

        public static bool isAlphanumeric(string text)
        {
            return ALPHANUMERIC.IsMatch(text);
        }

        public static bool isSpecialCharacter(string text)
        {
            return SPECIAL_CHARACTER.IsMatch(text);
        }

        public static bool isValidEmailAddress(string email)
        {
            return EMAIL_ADDRESS.IsMatch(email);
        }

        /** The date as the UI shows and stores it (Constants.UI_DATE_FORMAT, read back by KiteUtilities.isValidDate). **/
        public static string Change_to_date_yymmdd(DateTime date)
        {
            return date.ToString(Constants.UI_DATE_FORMAT, CultureInfo.InvariantCulture);
        }

        public static void showSnackBar(Context context, View view, string message)
        {
            Snackbar.Make(view, message, Snackbar.LengthLong).Show();
        }

        public static void showSnackBar(Context context, View view, int messageId, string actionText, Action<View> action)
        {
            Snackbar snackbar = Snackbar.Make(view, context.GetString(messageId), Snackbar.LengthLong);
            if (actionText != null)
                snackbar.SetAction(actionText, action);
            snackbar.Show();
        }
    }
}
