/*
 * Shows an update prompt and returns the user's choice to the caller. The nested MU.Resource
 * classes hold the layout, view, string and style ids the prompt uses, each set from MobileID's
 * own resource ids. OnCreate builds the instruction text from the intent extras and keeps the
 * installer URL for later. Update opens that URL in the browser before finishing with Ok. Back and
 * Cancel both go through btnCancel_Click and finish with Canceled.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace MU
{
    /// <summary>
    /// Resource ids of the update prompt. MobileID.Resource.UpdateIdValues assigns them from the
    /// app's ids; they start with the same values so the prompt works before that runs.
    /// </summary>
    public partial class Resource
    {
        public partial class Id
        {
            public static int btnCancel = global::MobileID.Resource.Id.btnCancel;
            public static int btnUpdate = global::MobileID.Resource.Id.btnUpdate;
            public static int infoLayout = global::MobileID.Resource.Id.infoLayout;
            public static int pbProgressBar = global::MobileID.Resource.Id.pbProgressBar;
            public static int txtInstructions = global::MobileID.Resource.Id.txtInstructions;
            public static int txtProgress = global::MobileID.Resource.Id.txtProgress;
        }

        public partial class Layout
        {
            public static int activity_prompt_user = global::MobileID.Resource.Layout.activity_prompt_user;
        }

        public partial class String
        {
            public static int app_name = global::MobileID.Resource.String.app_name;
            public static int promptuser_cancel = global::MobileID.Resource.String.promptuser_cancel;
            public static int promptuser_instructions = global::MobileID.Resource.String.promptuser_instructions;
            public static int promptuser_update = global::MobileID.Resource.String.promptuser_update;
        }

        public partial class Style
        {
            public static int AppTheme = global::MobileID.Resource.Style.AppTheme;
        }
    }

    /// <summary>
    /// Tells the user that a newer version of the app is on the server. Update opens the
    /// installer's URL (the browser downloads and installs it) and returns Ok with "Updated";
    /// Cancel returns Canceled, and the caller decides whether the app may go on without it.
    /// </summary>
    [Activity(Label = "PromptUser", Theme = "@style/AppTheme", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (ConfigChanges.Orientation | ConfigChanges.ScreenSize))]
    public class PromptUser : Activity
    {
        private string m_sInstallerURL = "";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The title comes from the AppName extra, not from this app's resources, so the caller
            // sets what the user sees.
            ActionBar.Title = Intent.GetStringExtra("AppName");

            SetContentView(Resource.Layout.activity_prompt_user);

            m_sInstallerURL = Intent.GetStringExtra("InstallerURL");
            // A missing int extra shows as 0 and a missing string extra joins as empty text. For
            // example, AppName "A", MUAppName "B", NewVersion 5 and Version 3 give "A new version
            // of A (B) is available: version 5, installed version 3."
            string sInstructions = "A new version of " + Intent.GetStringExtra("AppName") + " (" + Intent.GetStringExtra("MUAppName") + ") is available: version "
                + Intent.GetIntExtra("NewVersion", 0).ToString() + ", installed version " + Intent.GetIntExtra("Version", 0).ToString() + ".";
            // Required only adds a sentence. Cancel stays available, and acting on a refused
            // required update is up to the caller.
            if (Intent.GetBooleanExtra("Required", false))
            {
                sInstructions += Environment.NewLine + "The update is required to go on using the app.";
            }
            MobileID.Common.setText(this, Resource.Id.txtInstructions, sInstructions);
        }

        /// <summary>
        /// Back is routed through Cancel, so the caller gets Canceled with an empty, non-null
        /// intent rather than the default finish with no data.
        /// </summary>
        public override void OnBackPressed()
        {
            btnCancel_Click(null);
        }

        [Java.Interop.Export("btnCancel_Click")]
        public void btnCancel_Click(View view)
        {
            SetResult(Result.Canceled, new Intent());
            Finish();
        }

        [Java.Interop.Export("btnUpdate_Click")]
        public void btnUpdate_Click(View view)
        {
            // With no URL, no result is set and the screen stays open, so the user can still
            // cancel.
            if (string.IsNullOrEmpty(m_sInstallerURL))
            {
                MobileID.Common.makeAlert(this, Intent.GetStringExtra("AppName"), "No installer URL was given.");
                return;
            }
            Intent oBrowserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(m_sInstallerURL));
            // The browser is started in a new task of its own.
            oBrowserIntent.AddFlags(ActivityFlags.NewTask);
            StartActivity(oBrowserIntent);

            // Ok with Updated means only that the browser was opened with the URL. The download
            // and install have not happened when this activity finishes.
            Intent oIntent = new Intent();
            oIntent.PutExtra("Updated", true);
            SetResult(Result.Ok, oIntent);
            Finish();
        }
    }
}
