/*
 * Builds the local search database from bundled JSON content. Quick-guide files in a named folder
 * are always parsed, and the vehicle manual and useful-tips folders are parsed only when their
 * list argument is null. Each manual entry first resolves its content category to an id and is
 * then saved. The returned manual id links that manual's keywords and videos. Tips are saved after
 * all manuals, and every DAO and the parser are created from the one context given to the
 * constructor.
 */
using System.Linq;
using AlviVex.DAO;
using AlviVex.DAO.Data;
using Android.Content;
using System.Collections.Generic;
using AlviVex.Utils;
using AlviVex.DTO;
using Android.App;

namespace AlviVex.business.common
{
    class SearchSnapshotCreatorBL
    {
        UsefulTipsDAO usefulTipsDAO;
        JsonParserBL jsonParserBL;
        ContentCategoryDAO contentCategoryDAO;
        ManualSnapshotDAO manualSnapshotDAO;
        KeyWordDAO keyWordDAO;
        KeyWordManualConnectorDAO keyWordManualConnectorDAO;
        FeatureDAO featureDAO;

        VideoDAO videoDAO;

        public SearchSnapshotCreatorBL(Context mContext)
        {
            this.usefulTipsDAO = new UsefulTipsDAO(mContext);
            this.jsonParserBL = new JsonParserBL(mContext);
            this.manualSnapshotDAO = new ManualSnapshotDAO(mContext);
            this.contentCategoryDAO = new ContentCategoryDAO(mContext);
            this.usefulTipsDAO = new UsefulTipsDAO(mContext);
            this.keyWordDAO = new KeyWordDAO(mContext);
            this.keyWordManualConnectorDAO = new KeyWordManualConnectorDAO(mContext);
            this.featureDAO = new FeatureDAO(mContext);

            this.videoDAO = new VideoDAO(mContext);
        }

        /// <summary>
        /// The two array arguments act only as switches: a null array reads that source from its
        /// fixed path, while any non-null array (even an empty one) skips it, and its contents are
        /// never read.
        /// </summary>
        public void createManualSnapshotDatabase(string foldername, string[] usefulTipsFolderList, string[] vehicleManualFolderList)
        {
            
            List<DetailManualDTO> detailManualDTOs = new List<DetailManualDTO>();
            List<UsefulTipDTO> usefulTipDTOs = new List<UsefulTipDTO>();
            string[] fileNamesList = null;


            
            // Quick files come from QUICK_JSON_FILES_PATH/foldername; each file is parsed into one
            // DetailManualDTO.
            fileNamesList = jsonParserBL.getXmlFileNamesList(FrameworkConstants.QUICK_JSON_FILES_PATH + "/" + foldername);

            foreach (string fileName in fileNamesList)
            {

                DetailManualDTO detailManualDTO = jsonParserBL.getObjectFromJsonFile(FrameworkConstants.QUICK_JSON_FILES_PATH + "/" + foldername + "/" + fileName);
                // The full source path is recorded on the DTO before it reaches the snapshot DAO.
                detailManualDTO.contentXML_Path = FrameworkConstants.QUICK_JSON_FILES_PATH + "/" + foldername + "/" + fileName;
                detailManualDTOs.Add(detailManualDTO);
            }

            if (vehicleManualFolderList == null)
            {
                // For example, with vehicleManualFolderList null, every file under
                // VEHICLE_MANUAL_FILES_PATH is added after the quick files.
                fileNamesList = jsonParserBL.getXmlFileNamesList(FrameworkConstants.VEHICLE_MANUAL_FILES_PATH);


            }else
            {
                // Resetting to null is needed because fileNamesList still holds the quick-folder
                // names, which would otherwise be parsed and saved a second time.
                fileNamesList = null;
            }

            if(fileNamesList != null)
            {
                foreach (string fileName in fileNamesList)
                {
                    DetailManualDTO detailManualDTO = jsonParserBL.getObjectFromJsonFile(FrameworkConstants.VEHICLE_MANUAL_FILES_PATH + "/" + fileName);
                    detailManualDTO.contentXML_Path = FrameworkConstants.VEHICLE_MANUAL_FILES_PATH + "/" + fileName;
                    detailManualDTOs.Add(detailManualDTO);
                }
            }

           
            // All manuals, quick and vehicle alike, are written in a single pass before any tip is
            // parsed.
            saveToDataBase(detailManualDTOs);

            if (usefulTipsFolderList == null)
            {
                fileNamesList = jsonParserBL.getXmlFileNamesList(FrameworkConstants.TIPS_JSON_FILES_PATH);


            }
            else
            {
                // Same reset as for the manual list, so the manual file names are not re-read as
                // tip files.
                fileNamesList = null;
            }

            if(fileNamesList != null)
            {
                foreach (string fileName in fileNamesList)
                {
                    // One tips file can yield several tips, so the results are appended with
                    // AddRange.
                    usefulTipDTOs.AddRange(jsonParserBL.getObjectFromUsefulTipJsonFile(FrameworkConstants.TIPS_JSON_FILES_PATH + "/" + fileName));
                }
            }


            saveCarHealtTipsToDataBase(usefulTipDTOs);

        }

        /*
         * 
         * Function to save all detailManualDTOs to sqlite database
         * 
         * 
         * 
         * */
        private int saveToDataBase(List<DetailManualDTO> detailManualDTOs)
        {
            // Returns the id of the last saved manual, or 0 for an empty list; within the loop,
            // result is the current manual's id.
            int result = 0;
            foreach (DetailManualDTO detailManualDTO in detailManualDTOs)
            {

                // The category is stored or looked up first, and its id is put on the DTO before
                // the manual is saved, so the snapshot carries it.
                int contentCategoryId = contentCategoryDAO.saveIfContentCategoryNotExist(detailManualDTO.contentCategoryDTO, true);
                detailManualDTO.contentCategory_Id = contentCategoryId;
                result = manualSnapshotDAO.saveManualSnapshot(detailManualDTO, true);

                // Keywords must be saved after the manual, because their mapping rows need the
                // manual id that was just returned.
                saveKeyWordToTable(detailManualDTO.keywordDTOs, result);


                // A null or empty video list is skipped; otherwise each video is tagged with this
                // manual's id before saving.
                if(detailManualDTO.videoDTOs != null && detailManualDTO.videoDTOs.Count > 0)
                {

                    foreach (VideoDTO videoDTO in detailManualDTO.videoDTOs)
                    {
                        videoDTO.manualId = result;
                        videoDAO.saveVideo(videoDTO, true);

                    }

                }
            }
            return result;
        }

        private int saveCarHealtTipsToDataBase(List<UsefulTipDTO> usefulTipDTOs)
        {
            int result = 0;
            foreach (UsefulTipDTO UsefulTipDTO in usefulTipDTOs)
            {
                usefulTipsDAO.saveCarHealthTip(UsefulTipDTO);
            }
            return result;
        }
        
        /*
        *
        * This function save keywords in database
        * and assign manual id with the help of database
        * logic is : if manual is inserted then we will check id of every keyword.
        * if its not added before then it will be add in database and get its id back
        * if its already added then it will get it id from database
        * in second steps we will create combined connection with manualId and keywordid
        * 
        * therefore in last we have combined table which have manualId and its related keyword id
        * 
        * */

        private void saveKeyWordToTable(List<KeywordDTO> keywordDTOs, int manualContentID)
        {
            // A null keyword list leaves the manual without keyword mappings.
            if (keywordDTOs != null)
            {
                foreach (KeywordDTO keyword in keywordDTOs)
                {
                    int keywordId = keyWordDAO.saveIfKeyWordNotExist(keyword, true);
                    // The mapping takes the manual id first and the keyword id second.
                    KeyWordContentMappingDTO keyWordContentMappingDTO = new KeyWordContentMappingDTO(manualContentID, keywordId);
                    int result = keyWordManualConnectorDAO.saveOrRetrieve(keyWordContentMappingDTO, true);
                }

            }
        }




    }
}
