/*
 * Holds one version entry read from JSON: display name, image name, description, folder name and
 * PDF file name. The constructor reads all five keys with GetString, which throws JSONException if
 * any is missing. Afterwards the values can only be read, through getters. IviVersionDTO builds
 * these entries and matches them by folder name.
 */
using Java.IO;
using Org.Json;

namespace AlviVex.DTO
{
    public class IviVersionItemDTO
    {
        private static string KEY_NAME = "name";
        private static string KEY_IMAGE_NAME = "imageName";
        private static string KEY_DESCRIPTION = "description";
        private static string KEY_FOLDER_NAME = "folderName";
        private static string KEY_PDF_FILE_NAME = "pdfFileName";

        private string mName;
        private string mImageName;
        private string mDescription;
        /// <summary>
        /// Key that IviVersionDTO.getIviVersionItem compares against when looking up an entry.
        /// </summary>
        private string mFolderName;
        private string mPdfFileName;

        public IviVersionItemDTO(JSONObject iviVersionItemObj)
        {
            this.mName = iviVersionItemObj.GetString(KEY_NAME);
            this.mImageName = iviVersionItemObj.GetString(KEY_IMAGE_NAME);
            this.mDescription = iviVersionItemObj.GetString(KEY_DESCRIPTION);
            this.mFolderName = iviVersionItemObj.GetString(KEY_FOLDER_NAME);
            this.mPdfFileName = iviVersionItemObj.GetString(KEY_PDF_FILE_NAME);
        }

        public string getName()
        {
            return mName;
        }

        public string getImageName()
        {
            return mImageName;
        }

        public string getDescription()
        {
            return mDescription;
        }

        public string getFolderName()
        {
            return mFolderName;
        }

        public string getPdfFileName()
        {
            return mPdfFileName;
        }

        /// <summary>
        /// Debug text with each field in single quotes, e.g. IviVersionItemDTO{mName='A',
        /// mImageName='a.png', ...}.
        /// </summary>
        public override string ToString()
        {
            return "IviVersionItemDTO{" +
                    "mName='" + mName + '\'' +
                    ", mImageName='" + mImageName + '\'' +
                    ", mDescription='" + mDescription + '\'' +
                    ", mFolderName='" + mFolderName + '\'' +
                    ", mPdfFileName='" + mPdfFileName + '\'' +
                    '}';
        }
    }
}
