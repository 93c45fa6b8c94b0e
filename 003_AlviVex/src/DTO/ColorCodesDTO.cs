/*
 * Reads five colour strings from a JSON object by fixed keys into private properties, all in the
 * constructor. GetString throws JSONException when a key is missing, so an object is only built
 * from JSON that has all five.
 */
using Org.Json;

namespace AlviVex.DTO
{
    public class ColorCodesDTO
    {

        string mHomeBtnColor { get; set; }

        string mTipsBtnColor { get; set; }

        string mExploreBtnColor { get; set; }

        string mBaseBackgroundColor { get; set; }

        string mSaveChangeBtnBackGroundColor { get; set; }

        /// <summary>
        /// Key names are instance fields, initialised before the constructor body runs, so they are
        /// already set when it reads them.
        /// </summary>
        string KEY_HOME_BTN_COLOR = "homeButtonColor";
        string KEY_TIPS_BTN_COLOR = "tipsButtonColor";
        string KEY_EXPLORE_BTN_COLOR = "exploreButtonColor";
        string KEY_BASE_BACKGROUND_COLOR = "baseBackgroundColor";
        string KEY_SAVE_CHANGE_BUTTON_COLOR = "saveChangesButtonColor";

        public ColorCodesDTO(JSONObject colorCodeJSONObject)
        {
            mHomeBtnColor = colorCodeJSONObject.GetString(KEY_HOME_BTN_COLOR);
            mTipsBtnColor = colorCodeJSONObject.GetString(KEY_TIPS_BTN_COLOR);
            mExploreBtnColor = colorCodeJSONObject.GetString(KEY_EXPLORE_BTN_COLOR);
            mBaseBackgroundColor = colorCodeJSONObject.GetString(KEY_BASE_BACKGROUND_COLOR);
            mSaveChangeBtnBackGroundColor = colorCodeJSONObject.GetString(KEY_SAVE_CHANGE_BUTTON_COLOR);
        }
    }
}
