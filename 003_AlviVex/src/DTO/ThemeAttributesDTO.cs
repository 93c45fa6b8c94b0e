/*
 * Parses a theme JSON object into colour strings: the outer constructor takes the colorCodes child
 * object and hands it to ColorCodesDTO, which reads five named colour values. Every key is read
 * with the throwing GetJSONObject and GetString, so a missing key raises JSONException and no
 * object is built.
 */
using System;
using System.Text;
using Org.Json;

namespace AlviVex.DTO
{
    class ThemeAttributesDTO
    {

        public ThemeAttributesDTO.ColorCodesDTO mColorCodesDTO;
        static String KEY_COLOR_CODES = "colorCodes";

        public ThemeAttributesDTO(JSONObject themeAttributeJSONObject)
        {
            // Throws JSONException if colorCodes is absent or is not a JSON object.
            mColorCodesDTO = new ColorCodesDTO(themeAttributeJSONObject.GetJSONObject(KEY_COLOR_CODES));

        }

        public ColorCodesDTO getColorCodesDTO()
        {
            return mColorCodesDTO;
        }

        public class ColorCodesDTO : Java.Lang.Object
        {
            String KEY_HOME_BTN_COLOR = "homeButtonColor";
            String KEY_TIPS_BTN_COLOR = "tipsButtonColor";
            String KEY_EXPLORE_BTN_COLOR = "exploreButtonColor";
            String KEY_BASE_BACKGROUND_COLOR = "baseBackgroundColor";
            String KEY_SAVE_CHANGE_BUTTON_COLOR = "saveChangesButtonColor";
            private String mHomeBtnColor;
            private String mTipsBtnColor;
            private String mExploreBtnColor;
            private String mBaseBackgroundColor;
            private String mSaveChangeBtnBackGroundColor;
            /// <summary>
            /// Values are kept as the raw strings from JSON; nothing here parses or checks them as
            /// colours.
            /// </summary>
            public ColorCodesDTO(JSONObject colorCodeJSONObject)
            {
                mHomeBtnColor = colorCodeJSONObject.GetString(KEY_HOME_BTN_COLOR);
                mTipsBtnColor = colorCodeJSONObject.GetString(KEY_TIPS_BTN_COLOR);
                mExploreBtnColor = colorCodeJSONObject.GetString(KEY_EXPLORE_BTN_COLOR);
                mBaseBackgroundColor = colorCodeJSONObject.GetString(KEY_BASE_BACKGROUND_COLOR);
                mSaveChangeBtnBackGroundColor = colorCodeJSONObject.GetString(KEY_SAVE_CHANGE_BUTTON_COLOR);
            }
            public String getSaveChangeBtnBackGroundColor()
            {
                return mSaveChangeBtnBackGroundColor;
            }

            public String getTipsBtnColor()
            {
                return mTipsBtnColor;
            }
            public String getHomeBtnColor()
            {
                return mHomeBtnColor;
            }
            public String getExploreBtnColor()
            {
                return mExploreBtnColor;
            }
            public String getBaseBackgroundColor()
            {
                return mBaseBackgroundColor;
            }
        }



    }
}
