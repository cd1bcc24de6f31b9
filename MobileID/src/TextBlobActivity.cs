/*
 * Shows one long text value with a user-chosen font size. OnCreate reads the Title and TextBlob
 * extras and applies the size stored in AppPreferences. Each larger or smaller menu choice
 * computes a new size from the stored value, saves it, then applies it to the text view.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Shows one long data value of a hit ("TextBlob") under its prompt ("Title"). The text size
    /// is changed from the menu and kept in the preferences for the next one.
    /// </summary>
    [Activity(Label = "TextBlobActivity", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.FullUser, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class TextBlobActivity : Activity
    {
        private AppPreferences m_oAppPreferences;
        private TextView m_txtTextBlob;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            ActionBar.Title = Common.getAppName(this);
            ActionBar.Subtitle = Intent.GetStringExtra("Title");
            ActionBar.SetDisplayHomeAsUpEnabled(true);

            SetContentView(Resource.Layout.activity_text_blob);

            m_oAppPreferences = new AppPreferences(this);
            m_txtTextBlob = FindViewById<TextView>(Resource.Id.txtTextBlob);
            // The size is set before the text, taken from the preferences so it carries over
            // between openings.
            m_txtTextBlob.TextSize = m_oAppPreferences.getTextBlobSize();
            Common.setText(this, m_txtTextBlob, Intent.GetStringExtra("TextBlob"));
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.menu_text_blob, menu);
            return true;
        }

        /// <summary>
        /// Each step is 2 sp, from 8 up to 40.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // The current size is read back from the preferences, not from the view, so the stored
            // value is the one source for each step.
            float fSize = m_oAppPreferences.getTextBlobSize();

            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Finish();
                    return true;
                case Resource.Id.action_font_larger:
                    // The result is clamped rather than rejected: 38 gives 40, and 39 + 2 = 41
                    // also gives 40.
                    fSize = Math.Min(fSize + 2, 40);
                    break;
                case Resource.Id.action_font_smaller:
                    // 10 gives 8, and an odd stored value such as 9 gives 9 - 2 = 7, which is
                    // raised to 8.
                    fSize = Math.Max(fSize - 2, 8);
                    break;
                default:
                    // Up (Home) and unknown items return before the save below, so they leave the
                    // stored size unchanged.
                    return base.OnOptionsItemSelected(item);
            }
            m_oAppPreferences.putTextBlobSize(fSize);
            m_txtTextBlob.TextSize = fSize;
            return true;
        }
    }
}
