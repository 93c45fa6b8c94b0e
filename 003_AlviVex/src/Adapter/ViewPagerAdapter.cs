/*
 * Supplies the pages and tab titles of a fragment ViewPager from two parallel lists filled through
 * the add methods. Each add call appends a fragment and its title at the same index, which keeps
 * GetItem and GetPageTitleFormatted aligned. Count is the number of fragments added.
 */
using System;
using System.Collections.Generic;

using Android;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using AlviVex.Fragments;
using Java.Lang;

namespace AlviVex.Adapter
{
    public class ViewPagerAdapter : FragmentPagerAdapter
    {
        private readonly List<Fragment> mFragmentList = new List<Fragment>();
        /// <summary>
        /// Holds only the fragments added through addVGFeatureFragment, alongside their entries in
        /// mFragmentList.
        /// </summary>
        private List<VisualGuideFeatureFragment> mFragmentListVisual = new List<VisualGuideFeatureFragment>();
        private readonly List<string> mFragmentTitleList = new List<string>();
        Context context;
        ICharSequence[] titles;

        public override int Count => mFragmentList.Count;

        public ViewPagerAdapter(FragmentManager fm) : base(fm)
        {
            mFragmentListVisual = new List<VisualGuideFeatureFragment>();
            mFragmentTitleList = new List<string>();
        }

        /// <summary>
        /// Stores titles and context, but tab titles still come from mFragmentTitleList, which the
        /// add methods fill.
        /// </summary>
        public ViewPagerAdapter(FragmentManager fm, ICharSequence[] titles, Context context) : base(fm)
        {
            this.context = context;
            this.titles = titles;
        }

        public override Fragment GetItem(int position)
        {
            return mFragmentList[position];
        }

        /// <summary>
        /// A null title becomes an empty tab label.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // This is the title that appears on the tab
            return new Java.Lang.String(mFragmentTitleList[position] ?? "");
        }

        /// <summary>
        /// Casts to VisualGuideFeatureFragment, so only that type may be passed here;
        /// addFragment_profile accepts any Fragment.
        /// </summary>
        public void addFragment(Fragment fragment, string title)
        {
            mFragmentList.Add((VisualGuideFeatureFragment)fragment);
            mFragmentTitleList.Add(title);
        }
        public void addFragment_profile(Fragment fragment, string title)
        {
            mFragmentList.Add(fragment);
            mFragmentTitleList.Add(title);
        }

        /// <summary>
        /// The title comes first here, the reverse of the other add methods. The fragment is also
        /// recorded in mFragmentListVisual.
        /// </summary>
        public void addVGFeatureFragment(string featureTitle, Fragment featureFragment)
        {
            mFragmentListVisual.Add((VisualGuideFeatureFragment)featureFragment);
            mFragmentList.Add(featureFragment);
            mFragmentTitleList.Add(featureTitle);
        }

    }
}
