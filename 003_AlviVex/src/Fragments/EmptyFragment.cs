/*
 * Inflates a fixed layout and, if a file exists at a path built from FrameworkConstants, passes
 * that file and the host activity to KiteUtilities.showPdf, showing a long toast if that call
 * throws.
 */
using System;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using AlviVex.Utils;
using Java.IO;

namespace AlviVex.Fragments
{
    public class EmptyFragment : Android.Support.V4.App.Fragment
    {
		public override void OnCreate( Bundle savedInstanceState )
        {
            base.OnCreate(savedInstanceState);

        }
		
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			
            var view = inflater.Inflate(Resource.Layout.OpenManualFrag, container, false);
			

            string pdfFilepath = null;
			 // Three constants are joined with Java's platform separator, giving
			 // base/folder/filename, for example "/" between each part on Android.
			 pdfFilepath = FrameworkConstants.Document_Path + Java.IO.File.Separator + FrameworkConstants.PDFS_FILES_PATH +
                Java.IO.File.Separator + FrameworkConstants.OWNER_MANUALS_FILENAME;


            File chmFilePath = new File(pdfFilepath);

            // If the file is missing, nothing is opened and no message appears.
            if (chmFilePath.Exists())
            {
                try
                {
                    KiteUtilities.showPdf(chmFilePath, this.Activity);
                }
                catch (Exception)
                {
                    Android.Widget.Toast.MakeText(this.Activity, "Unable to open the manual.", Android.Widget.ToastLength.Long).Show();
                }
            }

            // The inflated layout is returned in every case, whether or not the file opened.
            return view;
        }
	}
}
