/*
 * Downloads an image from mThumbnailURL and writes it as <model>.png into IMG_CACHE_DOWNLOAD_DIR
 * under the Personal folder. The model name comes from
 * GlobalClass.mDownloadingVehicleInformationDTO. RunInBackground starts downloadImageBitmap, which
 * is async void, so it returns at the first await and the task finishes without waiting for the
 * file. Arguments passed to Execute are ignored, and the URL comes only from the constructor.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Java.Lang;
using System.Net;
using System.Security.Policy;
using AlviVex.Utils;
using IOException = System.IO.IOException;
using String = System.String;

namespace AlviVex.task
{
    public class DownloadThumbImage : AsyncTask<string, Java.Lang.Void, Java.Lang.Void>
    {
        private Context mContext;

        String TAG = "DownloadImage";
        String mThumbnailURL ;
        public DownloadThumbImage(Context context) 
            { mContext = context; }

        public DownloadThumbImage(Context context, String mThumbnailURL) : this(context)
        {
            this.mThumbnailURL = mThumbnailURL;
        }

        protected override Java.Lang.Void RunInBackground(params string[] @params)
        {
           downloadImageBitmap(mContext, mThumbnailURL);
           return null;
        }

       
        private async void downloadImageBitmap(Context context, String urlString)
        {
            Bitmap bitmap = null;

            WebClient client = new WebClient();

            // The Uri is built before the try block, so a malformed URL is not handled by the
            // catch below.
            Uri uri = new Uri(urlString);

            byte[] bytes = null;

            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(WebClient_DownloadProgressChanged);
            try
            {
                bytes = await client.DownloadDataTaskAsync(uri);
                System.Console.WriteLine("Bytes", bytes.Length);

                String fileName = GlobalClass.mDownloadingVehicleInformationDTO.mModelName + ".png";

                String imagesFolder_dataDirectory_outputPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + Java.IO.File.Separator;

                // Mkdir creates only the last directory level. The existence check that follows
                // makes the method return without writing if that failed.
                if (!(new Java.IO.File(imagesFolder_dataDirectory_outputPath + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR).Exists()))
                 
                    new Java.IO.File(imagesFolder_dataDirectory_outputPath + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR).Mkdir();

                if (!System.IO.Directory.Exists(imagesFolder_dataDirectory_outputPath + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR))
                {
                    System.Console.WriteLine("Directory does not exist.");
                    return;
                }

                // WriteAllBytes replaces any existing file with the same name, so a later download
                // for the same model overwrites the earlier image.
                System.IO.File.WriteAllBytes(imagesFolder_dataDirectory_outputPath + FrameworkConstants.IMG_CACHE_DOWNLOAD_DIR + "/" + fileName, bytes);
            }
            catch (System.Exception e)
            {

            }
            finally
            {
                client.Dispose();
            }
        }

        /// <summary>
        /// Only logs progress and does not affect the download.
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            System.Console.WriteLine("Percentage value", e.ProgressPercentage.ToString());

            if (e.ProgressPercentage != 100)

                System.Console.WriteLine("Downloading", "Downloading" + e.ProgressPercentage.ToString());

            

        }
        /// <summary>
        /// Returns the text after the last '/'. For example, "a/b/c.png" gives "c.png". With no
        /// slash, LastIndexOf returns -1, so the whole string is returned.
        /// </summary>
        private string formatImgKeyFromUrl(string imageUrl)
        {
            return (imageUrl.Substring(imageUrl.LastIndexOf("/") + 1));
        }

    }
}
