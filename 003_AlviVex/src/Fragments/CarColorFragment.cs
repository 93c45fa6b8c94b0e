/*
 * Shows the car exterior in a chosen paint colour, with a row of tappable swatches. If a colour
 * JSON file parses and lists items, the swatches are thumbnails from that list and are indexed
 * from 0. Otherwise five built-in color_1 to color_5 drawables are used and indexed from 1. The
 * selected index is stored in selectedColor and as each swatch view's Id. OnClick reads that Id
 * and recreates the ColorRotate for the image. It then redraws the whole swatch row so the check
 * mark moves.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using AlviVex.Activity;
using AlviVex.Adapter;
using AlviVex.business;
using AlviVex.DTO;
using Android.Util;
using Path = System.IO.Path;
using Android.Graphics.Drawables;
using AlviVex.Utils;
using Android.Graphics;
using Android.Provider;
using Android.Content.Res;
using Android.Webkit;
using Java.IO;
using Android.Net.Wifi;
using Android.Content;
using Android.Net;
using Android.Animation;
using AlviVex.business.common;


namespace AlviVex.Fragments
{
    class CarColorFragment : Android.Support.V4.App.Fragment, View.IOnClickListener
    {
        private ImageView _imgExteriorView;
        private ColorRotate anim;
        private LinearLayout llColorInflate;
        private RelativeLayout rlColorBorder;
        /// <summary>
        /// 0-based when JSON colours are loaded, 1-based in the built-in five-colour mode.
        /// </summary>
        public int selectedColor = 1;
        private LayoutInflater mLayoutInflater;
        private Context mContext;
        private TextView tvColorName;
        private static ImageView ivSwipe;
        private string path;
        private TextView tvMain;
        private ColorListDTO colorListDTO;
        private VehicleDataManagerBL mVehicleDataManagerBL;

        JsonParserBL mJsonParserBL;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set here so that inflateColorImages, which runs after OnCreate, can build thumbnail
            // paths from it.
            path = FrameworkConstants.Document_Path + FrameworkConstants.Package_PATH + FrameworkConstants.Colors;

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mContext = Context;
            mVehicleDataManagerBL = VehicleDataManagerBL.getDefaultInstance(mContext);

            mJsonParserBL = new JsonParserBL(Activity);
            // Any failure to read or parse the JSON leaves colorListDTO null, which selects the
            // built-in five-colour mode.
            try
            {
                colorListDTO = mJsonParserBL.
                    getColorListInfoFromJSONFile(FrameworkConstants.Package_PATH + FrameworkConstants.COLORS_JSON_FILES_PATH + "/" +
                    FrameworkConstants.JSON_CONTENT_TAG_COLOR_JSON);
            }
            catch (System.Exception)
            {
            }
            mLayoutInflater = (LayoutInflater)Context.GetSystemService(Context.LayoutInflaterService);
            ViewGroup view = (ViewGroup)inflater.Inflate(Resource.Layout.fragment_colors, container, false);
            _imgExteriorView = view.FindViewById<ImageView>(Resource.Id.exterior_imageView);
            llColorInflate = view.FindViewById<LinearLayout>(Resource.Id.llColorInflate);
            tvColorName = view.FindViewById<TextView>(Resource.Id.tvColorName);
            ivSwipe = view.FindViewById<ImageView>(Resource.Id.ivSwipe);
            tvMain = view.FindViewById<TextView>(Resource.Id.tvMainColor);
            if (colorListDTO != null && colorListDTO.getTelltaleItems().Count > 0)
            {
                selectedColor = 0;
                inflateColorImages(mLayoutInflater);
                // The first item's colour code must be an integer string, because int.Parse throws
                // on anything else.
                anim = new ColorRotate(mContext, _imgExteriorView, int.Parse(colorListDTO.getTelltaleItems()[0].mColorCode),
                ivSwipe, colorListDTO.getTelltaleItems().Count);
            }
            else
            {
                selectedColor = 1;
                inflateImages(mLayoutInflater);
                // In the built-in mode the rotator is told there are 5 colours and starts on
                // colour 1.
                anim = new ColorRotate(mContext, _imgExteriorView, selectedColor, ivSwipe, 5);
            }
            // The first rotator needs a 60-pixel swipe, while rotators recreated on tap use 80.
            anim.SetMinSwipeDistance(60);
            anim.SkipImages(0);

            if (colorListDTO != null && colorListDTO.getTelltaleItems().Count > 0)
            {
                tvColorName.Text = colorListDTO.getTelltaleItems()[0].mColorName;
            }
            else
            {
                // With no JSON, the initial name depends on the active vehicle name. Any other
                // name leaves the text view's layout default.
                if (mVehicleDataManagerBL.getVehicleActiveName().Equals("Nexon"))
                {
                    tvColorName.Text = "Glasgow Grey";
                }
                else if (mVehicleDataManagerBL.getVehicleActiveName().Equals("Harrier") ||
                    mVehicleDataManagerBL.getVehicleActiveName().Equals("Q501"))
                {
                    tvColorName.Text = "Calisto Copper";
                }
            }
            return view;
        }
        /// <summary>
        /// Builds the five built-in swatches, i running from 1 to 5. Each uses drawable "color_" +
        /// i as its background and gets i as its view Id.
        /// </summary>
        private void inflateImages(LayoutInflater inflator)
        {
            llColorInflate.RemoveAllViews();
            for (var i = 1; i < 6; i++)
            {
                View viewGroup = inflator.Inflate(Resource.Layout.color_base_adapter, llColorInflate, false);

                rlColorBorder = (RelativeLayout)viewGroup.FindViewById(Resource.Id.item_of_ll);
                ImageView checkImageView = (ImageView)viewGroup.FindViewById(Resource.Id.checkImage);


                var imageResourceInt = Resources.GetIdentifier("color_" + i.ToString(), "drawable", Context.PackageName);
                rlColorBorder.SetBackgroundResource(imageResourceInt);
                var maintab = Resources.GetIdentifier("color_" + i.ToString() + "_b", "drawable", Context.PackageName);

                // Rewritten on each pass with the same fixed count of 5.
                tvMain.Text = "SELLANEX " + mVehicleDataManagerBL.getVehicleActiveName() + " is available in 5 unique colors";
                // Only the swatch matching selectedColor shows the check mark. For example, after
                // tapping swatch 3, only i == 3 is visible.
                if (i == selectedColor)
                {
                    checkImageView.Visibility = ViewStates.Visible;
                }
                else
                {
                    checkImageView.Visibility = ViewStates.Gone;
                }

                viewGroup.Id = i;
                viewGroup.SetOnClickListener(this);

                llColorInflate.AddView(viewGroup);
            }
        }

        /// <summary>
        /// v.Id is the index stored by whichever inflate method built the row. In JSON mode it
        /// indexes the list directly, so tapping the third swatch (Id 2) selects item 2 and shows
        /// its name.
        /// </summary>
        public void OnClick(View v)
        {
            if (colorListDTO != null && colorListDTO.getTelltaleItems().Count > 0)
            {
                selectedColor = v.Id;

                anim = new ColorRotate(mContext, _imgExteriorView, int.Parse(colorListDTO.getTelltaleItems()[selectedColor].mColorCode)
                    , ivSwipe, colorListDTO.getTelltaleItems().Count);
                anim.SetMinSwipeDistance(80);
                anim.SkipImages(0);
                tvColorName.Text = colorListDTO.getTelltaleItems()[selectedColor].mColorName;
            }
            else
            {
                // The built-in mode updates the rotator only, so the colour name label keeps its
                // previous text.
                selectedColor = v.Id;
                anim = new ColorRotate(mContext, _imgExteriorView, selectedColor, ivSwipe, 5);
                anim.SetMinSwipeDistance(80);
                anim.SkipImages(0);
            }
            // The swatch row is rebuilt from scratch so the check mark follows the new selection.
            if (colorListDTO != null && colorListDTO.getTelltaleItems().Count > 0)
            {
                inflateColorImages(mLayoutInflater);
            }
            else
            {
                inflateImages(mLayoutInflater);
            }
        }
        /// <summary>
        /// COLOR DATA INFLATION WHEN COLOR.JSON IS PRESENT
        /// </summary>
        /// <param name="inflator"></param>
        private void inflateColorImages(LayoutInflater inflator)
        {
            // Thumbnails are looked up under the colour-list folder inside the colours path set in
            // OnCreate.
            string path1 = path + "/" + FrameworkConstants.ColorList;
            Java.IO.File color = new Java.IO.File(path1);
            int counter = colorListDTO.getTelltaleItems().Count;

            llColorInflate.RemoveAllViews();
            for (var i = 0; i < counter; i++)
            {
                View viewGroup = inflator.Inflate(Resource.Layout.color_base_adapter, llColorInflate, false);

                rlColorBorder = (RelativeLayout)viewGroup.FindViewById(Resource.Id.item_of_ll);
                ImageView checkImageView = (ImageView)viewGroup.FindViewById(Resource.Id.checkImage);
                ImageView bitmapimageView = (ImageView)viewGroup.FindViewById(Resource.Id.color_iv);

                //DECODE BITMAP VALUE TO DISPLAY ASSETS THUMBNAIL IMAGE

                string pathBitmapThumb = GlobalClass.getBitmapfromAssest(mContext, path1 + "/" + colorListDTO.getTelltaleItems()[i].mThumbImage).ToString();

                // The helper's result, converted to a string, is used as the file path to decode.
                // Each row's thumbnail comes from the item's mThumbImage.
                Bitmap bitmap = BitmapFactory.DecodeFile(pathBitmapThumb);

                bitmapimageView.SetImageBitmap(bitmap);

                //KYC COLOR TEXT VIEW DISPLAY
                tvMain.Text = "SELLANEX " + mVehicleDataManagerBL.getVehicleActiveName() + " is available in " + counter.ToString() + " unique colors";

                var maintab = Resources.GetIdentifier("color_" + i.ToString() + "_b", "drawable", Context.PackageName);
                if (i == selectedColor)
                {
                    checkImageView.Visibility = ViewStates.Visible;
                }
                else
                {
                    checkImageView.Visibility = ViewStates.Gone;
                }

                // Ids run from 0 to count - 1 here, matching positions in getTelltaleItems for
                // OnClick.
                viewGroup.Id = i;
                viewGroup.SetOnClickListener(this);

                llColorInflate.AddView(viewGroup);
            }
        }
    }
}
