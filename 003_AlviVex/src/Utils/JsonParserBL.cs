/*
 * Reads JSON documents from files under app storage and turns them into DTOs for telltales,
 * version info, visual guides, useful tips, manual content, theme, colors and promo videos. Most
 * readers go through getJsonFromFile, which opens the file through getFileFromAppStorage, decodes
 * it as UTF-8 and returns a JSONObject, or null when an IOException occurs. Several readers pass
 * that object, possibly null, straight to a DTO constructor. Others walk the JSON themselves:
 * getObjectFromJsonFile fills a DetailManualDTO through the title, subtitle, image, video and
 * keyword helpers. The only shared state is the Context, which promoVideosList uses to find the
 * files directory.
 */
using System;
using Android.Text;
using Java.Lang;
using Org.Json;
using System.Collections.Generic;
using AlviVex.DTO;
using Java.IO;
using AlviVex.business.common;
using AlviVex.Activity;
using Android.Util;
using Android.Content;

namespace AlviVex.Utils
{
    class JsonParserBL
    {
        /// <summary>
        /// Used only by promoVideosList, which checks for the promo file under this context's
        /// FilesDir.
        /// </summary>
        Context mContext;
        public JsonParserBL (Context mContext)
        {
            this.mContext = mContext;
        }
        /// <summary>
        /// Reads fileName directly under Document_Path with no Package_PATH segment. The parsed
        /// object goes to the TelltaleDTO constructor as is, so it is null when the file could not
        /// be read.
        /// </summary>
        public TelltaleDTO getTelltaleInfoFromJSONFile (string fileName)
        {
            JSONObject files = getJsonFromFile(FrameworkConstants.Document_Path, fileName);
            TelltaleDTO telltaleDTO = new TelltaleDTO(files);
            return telltaleDTO;
        }
        /// <summary>
        /// The full path is filePath followed by fileName with nothing inserted between them, so
        /// callers add a trailing "/" where one is needed. A missing file raises
        /// FileNotFoundException, an IOException, so the result is null. Malformed JSON throws
        /// JSONException, which is not caught here and reaches the caller.
        /// </summary>
        public JSONObject getJsonFromFile(string filePath, string fileName)
        {
            FileInputStream is1 = null;
            JSONObject jsonObject = null;
            try
            {
                is1 = getFileFromAppStorage(filePath, fileName);
                // The buffer is sized from Available() and filled by a single Read call. The bytes
                // are then decoded as UTF-8 before parsing.
                int size = is1.Available();
                byte[] buffer = new byte[size];
                is1.Read(buffer);
                is1.Close();
                string jsonString = System.Text.Encoding.UTF8.GetString(buffer);
                jsonObject = new  JSONObject(jsonString);
            }
            catch (Java.IO.IOException) {
            }
            return jsonObject;
        }
        /// <summary>
        /// Unlike the other readers, the caller supplies both the directory and the file name, and
        /// they are joined the same way as in getJsonFromFile.
        /// </summary>
        public IviVersionDTO getIviVersionDto(string aFilePath, string aFileName)
        {
           JSONObject files = getJsonFromFile(aFilePath,aFileName);
           IviVersionDTO iviVersionDTO =  new IviVersionDTO(files);
           return iviVersionDTO;
        }
		/// <summary>
		/// Joins assetPath and fileName by plain concatenation. The FileInputStream constructor
		/// throws FileNotFoundException when no such file exists, and getJsonFromFile catches it as
		/// an IOException.
		/// </summary>
		private FileInputStream getFileFromAppStorage(string assetPath, string fileName) {
            File f = new File(assetPath + fileName);
            FileInputStream aFileInputStream = new FileInputStream(f);
            return aFileInputStream;
		}
		
		/// <summary>
		/// The directory is Document_Path, Package_PATH, VISUAL_GUIDE_FILES_PATH and "/", and the
		/// file name is fixed. The returned list is whatever the DTO built from the parsed object.
		/// </summary>
		public List<VisualGuideFeatureInfoItemDTO> getVisualGuideFeatureInfoList() {
			JSONObject featureInfoJSONObject = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH+FrameworkConstants.VISUAL_GUIDE_FILES_PATH+ "/", FrameworkConstants.VG_FEATURE_INFO_FILE_NAME);
			VisualGuideFeatureInfoDTO featureInfoDTO = new VisualGuideFeatureInfoDTO(featureInfoJSONObject);
			return featureInfoDTO.getVisualGuideFeatureInfoItems();
		}
		/// <summary>
		/// fileName is appended directly after Package_PATH, with no separator added here.
		/// </summary>
		public VisualGuideFeatureDTO getVisualGuideFeatureFromJSONFile(string fileName) {
			JSONObject featureJSONObject = getJsonFromFile(FrameworkConstants.Document_Path+FrameworkConstants.Package_PATH, fileName);
            return new VisualGuideFeatureDTO(featureJSONObject);
		}

        /// <summary>
        /// Flattens a two-level structure into one list. The top-level array holds groups, each
        /// with an optional content id, category and tips array. One UsefulTipDTO is emitted per
        /// tip and carries its group's id and category. For example, groups with 3 and 2 tips give
        /// 5 entries. An unreadable file gives an empty list.
        /// </summary>
        public List<UsefulTipDTO> getObjectFromUsefulTipJsonFile(string fileName)
        {
            JSONObject jsonObj = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH, fileName);
            List<UsefulTipDTO> usefulTips = new List<UsefulTipDTO>();
            if (jsonObj == null)
            {
                return usefulTips;
            }
            JSONArray jsonUsefulTips = null;
            // GetJSONArray throws JSONException when the key is absent or not an array, so a
            // readable file without this key makes the method throw instead of returning an empty
            // list.
            jsonUsefulTips = jsonObj.GetJSONArray(FrameworkConstants.JSON_CONTENT_TAG_USEFUL_TIPS);
            if (jsonUsefulTips != null)
            {
                UsefulTipDTO usefulTipDTO = null;
                int length = jsonUsefulTips.Length();
                for (int i = 0; i < length; i++)
                {
                    // These are reset for every group, so a group lacking the keys gets 0 and null
                    // rather than the previous group's values.
                    int content_id = 0;
                    string category = null;

                    JSONObject jsonObject = jsonUsefulTips.GetJSONObject(i);
                    if (jsonObject.Has(FrameworkConstants.XML_CONTENT_TAG_CONTENT_ID))
                    {
                        // An empty string maps to 0. Otherwise the text is trimmed and parsed, so
                        // " 12 " gives 12, and non-numeric text throws NumberFormatException.
                        content_id = TextUtils.IsEmpty(jsonObject.GetString(FrameworkConstants.XML_CONTENT_TAG_CONTENT_ID)) ? 0 : Integer.ParseInt(jsonObject.GetString(FrameworkConstants.XML_CONTENT_TAG_CONTENT_ID).Trim());
                    }

                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_TIP_CATEGORY))
                    {
                        category = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_TIP_CATEGORY);
                    }

                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_TIPS))
                    {

                        JSONArray jsonArray = jsonObject.GetJSONArray(FrameworkConstants.JSON_CONTENT_TAG_TIPS);
                        for (int x = 0; x < jsonArray.Length(); x++)
                        {


                            // A fresh DTO is made for each tip so list entries never share an
                            // instance. A tip object without the tip key is still added, with tip
                            // left unset.
                            usefulTipDTO = new UsefulTipDTO();

                            JSONObject jsonTipsObject = jsonArray.GetJSONObject(x);
                            if (jsonTipsObject.Has(FrameworkConstants.JSON_CONTENT_TAG_TIP))
                            {
                                usefulTipDTO.tip = jsonTipsObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_TIP);
                            }
                            usefulTipDTO.content_Id = content_id;
                            usefulTipDTO.category = category;
                            usefulTips.Add(usefulTipDTO);

                        }
                    }

                }
            }
            
            return usefulTips;
        }

        /// <summary>
        /// Lists the entries of Document_Path + Package_PATH + separator + folderName and returns
        /// bare names, without paths, in the order ListFiles gives. Subdirectory names are
        /// included. ListFiles returns null when the path is not a directory or cannot be read,
        /// which yields an empty array.
        /// </summary>
        public string[] getXmlFileNamesList(string folderName)
        {
            File parentDir = new File(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + File.Separator + folderName);
            File[] files = parentDir.ListFiles();
            if (files == null)
            {
                return new string[0];
            }
            string[] fileNames = new string[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                fileNames[i] = files[i].Name;
            }
            return fileNames;
        }

        /// <summary>
        /// Builds the manual content DTO. An unreadable file throws JSONException
        /// "Content_File_Unreadable". The content id and primary category are required, and any
        /// JSONException while reading them becomes "Content_Category_Empty". The remaining
        /// sections are optional. Title and video failures are swallowed and leave those fields
        /// unset.
        /// </summary>
        public DetailManualDTO getObjectFromJsonFile(string fileName)
        {
            JSONObject jsonObj = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH, fileName);
            DetailManualDTO detailManualDTO = new DetailManualDTO();
            if (jsonObj == null)
            {
                throw new JSONException("Content_File_Unreadable");
            }
            try
            {    
                // GetString throws JSONException when the key is missing, which is turned into
                // "Content_Category_Empty" below. A non-numeric id throws NumberFormatException,
                // which that handler does not catch.
                detailManualDTO.content_Id = TextUtils.IsEmpty(jsonObj.GetString(FrameworkConstants.XML_CONTENT_TAG_CONTENT_ID)) ? 0 : Integer.ParseInt(jsonObj.GetString(FrameworkConstants.XML_CONTENT_TAG_CONTENT_ID).Trim());
                // An empty primary category becomes "". Otherwise the value is trimmed before it
                // is wrapped.
                detailManualDTO.contentCategoryDTO = new ContentCategoryDTO(TextUtils.IsEmpty(jsonObj.GetString(FrameworkConstants.XML_CONTENT_TAG_PRIMARY_CATOGARY)) ? "" : jsonObj.GetString(FrameworkConstants.XML_CONTENT_TAG_PRIMARY_CATOGARY).Trim());
                if (jsonObj.Has(FrameworkConstants.JSON_CONTENT_TAG_FEATURE))
                {
                    detailManualDTO.contentHeading = jsonObj.GetString(FrameworkConstants.JSON_CONTENT_TAG_FEATURE);
                }
            }
            catch (JSONException)
            {
                throw new JSONException("Content_Category_Empty");
            }
            if (jsonObj.Has(FrameworkConstants.XML_CONTENT_TAG_SHORT_DESCRIPTION))
            {
                // The pattern is the four-character text backslash r backslash n, not a real
                // carriage return and line feed, so only those literal escape sequences are
                // removed.
                detailManualDTO.contentShortDescription = jsonObj.GetString(FrameworkConstants.XML_CONTENT_TAG_SHORT_DESCRIPTION).Replace("\\r\\n", "");
            }
            if (jsonObj.Has(FrameworkConstants.JSON_CONTENT_TAG_TITLE))
            {
                try
                {
                    JSONArray titleJsonArray = null;
                    titleJsonArray = jsonObj.GetJSONArray(FrameworkConstants.JSON_CONTENT_TAG_TITLE);
                    // A JSONException anywhere in the title tree drops the whole list, leaving
                    // titleDTOs unset, and the content is still returned.
                    detailManualDTO.titleDTOs = parseTitleFromJson(titleJsonArray);
                }
                catch (JSONException) { }
            }
            if (jsonObj.Has(FrameworkConstants.JSON_CONTENT_TAG_THUMBNAIL_NAME))
            {
                detailManualDTO.imageThumbnailPath = jsonObj.GetString(FrameworkConstants.JSON_CONTENT_TAG_THUMBNAIL_NAME);
            }
            if (jsonObj.Has(FrameworkConstants.JSON_CONTENT_TAG_KEYWORDS))
            {
                // Keywords are stored as one comma-separated string and split by keyWordsParsing.
                detailManualDTO.keywordDTOs = keyWordsParsing(jsonObj.GetString(FrameworkConstants.JSON_CONTENT_TAG_KEYWORDS));
            }
            if (jsonObj.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO))
            {
                try
                {
                    JSONObject videoJson = null;
                    videoJson = jsonObj.GetJSONObject(FrameworkConstants.JSON_CONTENT_TAG_VIDEO);
                    // The video entry is a single object, which becomes a one-element list. A
                    // JSONException leaves videoDTOs unset.
                    detailManualDTO.videoDTOs = parseVideoFromJson(videoJson);
                }
                catch (JSONException e)
                {
                    e.FillInStackTrace();
                }
            }

            return detailManualDTO;
        }

        /// <summary>
        /// Produces one TitleDTO per array element, setting each optional field only when its key
        /// is present. A subtitle failure is swallowed per title, so that title is still added
        /// without subtitles. An element that is not an object throws from GetJSONObject and aborts
        /// the whole list.
        /// </summary>
        private List<TitleDTO> parseTitleFromJson(JSONArray titleJsonArray)
        {
            List<TitleDTO> titleDTOs = new List<TitleDTO>();
            if (titleJsonArray != null)
            {
                TitleDTO titleDTO = null;
                for (int i = 0; i < titleJsonArray.Length(); i++)
                {
                    titleDTO = new TitleDTO();

                    JSONObject jsonObject = titleJsonArray.GetJSONObject(i);
                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_TITLE_VALUE))
                    {
                        titleDTO.titleValue = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_TITLE_VALUE);
                    }
                    if (jsonObject.Has(FrameworkConstants.XML_CONTENT_TAG_INTRODUCTION))
                    {
                        titleDTO.introduction = jsonObject.GetString(FrameworkConstants.XML_CONTENT_TAG_INTRODUCTION);
                    }
                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_SUBTITLE))
                    {
                        try
                        {
                            JSONArray subTitleCollJsonArray = null;
                            subTitleCollJsonArray = jsonObject.GetJSONArray(FrameworkConstants.JSON_CONTENT_TAG_SUBTITLE);
                            if (subTitleCollJsonArray != null)
                            {
                                titleDTO.subTitleDTOs = parseAllSubTitlesInJson(subTitleCollJsonArray);
                            }
                        }
                        catch (JSONException) { }
                    }
                    titleDTOs.Add(titleDTO);
                }
            }

            return titleDTOs;
        }

        /// <summary>
        /// Always returns exactly one VideoDTO, even when none of the three keys is present.
        /// </summary>
        private List<VideoDTO> parseVideoFromJson(JSONObject videoJson)
        {
            List<VideoDTO> videoDTOs = new List<VideoDTO>();
            VideoDTO videoDTO = new VideoDTO();
            if (videoJson.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_NAME))
            {
                videoDTO.videoName = videoJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_NAME);
            }
            if (videoJson.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_URL))
            {
                videoDTO.videoURL = videoJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_URL);
            }
            if (videoJson.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_THUMBNAIL_URL))
            {
                videoDTO.thumbnailURL = videoJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_THUMBNAIL_URL);
            }
            videoDTOs.Add(videoDTO);
            return videoDTOs;
        }

        /// <summary>
        /// Splits on commas without trimming or dropping empty parts. For example, "a, b,,c" gives
        /// "a", " b", "" and "c". Null or empty input gives an empty list.
        /// </summary>
        private List<KeywordDTO> keyWordsParsing(string sKeywords)
        {
            List<KeywordDTO> keywordBeans = new List<KeywordDTO>();
            if (!TextUtils.IsEmpty(sKeywords))
            {
                char separator = ',';
                string[] keywords = sKeywords.Split(separator);
                foreach (var item in keywords)
                {
                    keywordBeans.Add(new KeywordDTO(item));
                }
            }
            return keywordBeans;
        }

        /// <summary>
        /// Produces one SubTitleDTO per element. An image that fails to parse is skipped, and the
        /// subtitle is still added with contentImage unset.
        /// </summary>
        private List<SubTitleDTO> parseAllSubTitlesInJson(JSONArray subTitleJsonArray)
        {
            List<SubTitleDTO> subTitleDTOs = new List<SubTitleDTO>();
            if (subTitleJsonArray != null)
            {
                SubTitleDTO subTitleDTO = null;
                for (int i = 0; i < subTitleJsonArray.Length(); i++)
                {
                    JSONObject jsonObject = subTitleJsonArray.GetJSONObject(i);
                    subTitleDTO = new SubTitleDTO();
                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_IMAGE))
                    {
                        ImageDTO imageDTO = null;
                        JSONObject imageJson = null;
                        try
                        {
                            imageJson = jsonObject.GetJSONObject(FrameworkConstants.JSON_CONTENT_TAG_IMAGE);
                            if (imageJson != null)
                            {
                                imageDTO = imageParsingFromJson(imageJson);
                                subTitleDTO.contentImage = imageDTO;
                            }
                        }
                        catch (JSONException) { }
                    }
                    if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_SUBTITLE_NAME))
                    {
                        subTitleDTO.titleValue = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_SUBTITLE_NAME);
                    }
                    subTitleDTOs.Add(subTitleDTO);
                }
            }
            return subTitleDTOs;
        }

        /// <summary>
        /// Copies up to six optional string fields. Any absent key leaves its property at its
        /// default.
        /// </summary>
        private ImageDTO imageParsingFromJson(JSONObject imageJson)
        {
            ImageDTO imageDTO = new ImageDTO();

            // Parsing for Image

            if (imageJson.Has(FrameworkConstants.JSON_CONTENT_TAG_IMAGE_PATH))
            {
                imageDTO.filePath = imageJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_IMAGE_PATH);
            }

            if (imageJson.Has(FrameworkConstants.JSON_CONTENT_TAG_DESCRIPTION))
            {
                imageDTO.imageDescription = imageJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_DESCRIPTION);
            }

            if (imageJson.Has(FrameworkConstants.JSON_CONTENT_TAG_IMAGE_CAPTION))
            {
                imageDTO.imageCaption = imageJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_IMAGE_CAPTION);//Image Caption
            }

            if (imageJson.Has(FrameworkConstants.JSON_CONTENT_TAG_NOTE))
            {
                imageDTO.notes = imageJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_NOTE);
            }

            if (imageJson.Has(FrameworkConstants.JSON_CONTENT_TAG_WARNING))
            {
                imageDTO.warnings = imageJson.GetString(FrameworkConstants.JSON_CONTENT_TAG_WARNING);
            }
            if (imageJson.Has(FrameworkConstants.XML_CONTENT_TAG_MAINTENENCE_TIPS))
            {
                imageDTO.maintenanceTips = imageJson.GetString(FrameworkConstants.XML_CONTENT_TAG_MAINTENENCE_TIPS);
            }

            return imageDTO;
        }

        /// <summary>
        /// Reads the fixed theme file under Package_PATH followed by "/". A null object is passed
        /// on when the file cannot be read.
        /// </summary>
        public ThemeAttributesDTO getThemeAttributesFrom()
        {
            JSONObject files = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/", FrameworkConstants.THEME_JSON_FILENAME);
            ThemeAttributesDTO themeAttributesDTO = new ThemeAttributesDTO(files);
            return themeAttributesDTO;
        }
        /// <summary>
        /// Returns false when the file cannot be read. When the active-status flag is present, its
        /// value is returned; GetBoolean throws JSONException if that value is not a boolean.
        /// Otherwise it returns true.
        /// </summary>
        public bool getFileGuideJson(string fileName)
        {
            JSONObject files = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + "/", fileName);
            if (files == null)
            {
                return false;
            }
            if (files.Has(FrameworkConstants.ACTIVE_STATUS))
            {
                return files.GetBoolean(FrameworkConstants.ACTIVE_STATUS);
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// Parses only when the promo file exists as a regular file under the context's files
        /// directory. Returns null when it does not or when parsing raises JSONException. Otherwise
        /// it returns the parsed list, which may be empty.
        /// </summary>
        public List<VideoDTO> promoVideosList()
        {
            File file = new File(mContext.FilesDir.AbsolutePath + FrameworkConstants.Package_PATH + File.Separator + FrameworkConstants.PROMO_VIDEOS_JSON_FILENAME);
            if ((file.Exists()) && (!file.IsDirectory))
            {
                try
                {
                    List<VideoDTO> localVideosList = parsePromoVideoFromJson(FrameworkConstants.PROMO_VIDEOS_JSON_FILENAME);
                    return localVideosList;
                }
                catch (JSONException e)
                {
                    e.PrintStackTrace();
                    return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Builds one VideoDTO per element of the video array, each with optional name, URL and
        /// thumbnail. An unreadable file gives an empty list. A missing video key makes
        /// GetJSONArray throw JSONException.
        /// </summary>
        public List<VideoDTO> parsePromoVideoFromJson(string fileName)
        {
            JSONObject promoVideoJSONObject = getJsonFromFile(FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH, fileName);
            List<VideoDTO> videoBeans = new List<VideoDTO>();
            if (promoVideoJSONObject == null)
            {
                return videoBeans;
            }
            JSONArray jsonArray = promoVideoJSONObject.GetJSONArray(FrameworkConstants.JSON_CONTENT_TAG_VIDEO);
            if (jsonArray != null)
            {
                if (jsonArray.Length() > 0)
                {
                    for (int i = 0; i < jsonArray.Length(); i++)
                    {
                        JSONObject jsonObject = jsonArray.GetJSONObject(i);
                        VideoDTO videoDTO = new VideoDTO();
                        if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_NAME))
                        {
                            videoDTO.videoName = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_NAME);
                        }
                        if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_URL))
                        {
                            videoDTO.videoURL = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_URL);
                        }
                        if (jsonObject.Has(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_THUMBNAIL_URL))
                        {
                            videoDTO.thumbnailURL = jsonObject.GetString(FrameworkConstants.JSON_CONTENT_TAG_VIDEO_THUMBNAIL_URL);
                        }
                        videoBeans.Add(videoDTO);
                    }
                }
            }
            return videoBeans;
        }
        /// <summary>
        /// Reads fileName directly under Document_Path and passes the result, null if unreadable,
        /// to the ColorListDTO constructor.
        /// </summary>
        public ColorListDTO getColorListInfoFromJSONFile(string fileName)
        {
            JSONObject colorJSONObject = getJsonFromFile(FrameworkConstants.Document_Path, fileName);
            ColorListDTO colorListDTO = new ColorListDTO(colorJSONObject);
            return colorListDTO;
        }
    }
}
