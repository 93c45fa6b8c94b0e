/*
 * An activity, though it is named as a fragment, that shows the vehicle selection layout with its
 * recycler view in a vertical grid of two columns. The adapter handed to SetAdapter comes from a
 * field that this class never assigns.
 */
using System.IO;
using System.Xml.Serialization;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Net;
using AlviVex.Adapter;
using AlviVex.DAO.Data;
using AlviVex.DTO;
using AlviVex.Utils;
using IOException = Java.IO.IOException;

namespace AlviVex.Fragments
{
    /// <summary>
    /// Declared as a portrait-locked activity that is not the launcher entry.
    /// </summary>
    [Activity(Label = "SliderNavigation", MainLauncher = false, Icon = "@drawable/icon", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VehicleSelectionFragment : AppCompatActivity
    {
        private View view;
        private RecyclerView vehicleSelectionList;
        private VehicleSelectionAdapter vehicleListAdapter;
        private RecyclerView.LayoutManager mLayoutManager;
        private TextView tvselectVehicleview;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.vehicle_selection_screen);
            vehicleSelectionList = (RecyclerView)FindViewById(Resource.Id.selectVINRecyclerView);
            tvselectVehicleview = (TextView)FindViewById(Resource.Id.tvselectVehicleview);
            mLayoutManager = new LinearLayoutManager(this);
            // The grid manager replaces the linear one created just before, so the list uses two
            // columns.
            mLayoutManager = new GridLayoutManager(this, 2, GridLayoutManager.Vertical, false);
            vehicleSelectionList.SetLayoutManager(mLayoutManager);
            vehicleSelectionList.SetAdapter(vehicleListAdapter);
        }
    }
}
