/*
 * Supplies the rows of an Android list of iris transactions, drawing each row in one of two
 * layouts chosen by a flag. The owner hands over a list, which is copied, and sets options through
 * the setters; the list control then calls Count, GetItem and GetView, and GetView sends each row
 * to the old-style or new-style builder. The old layout is a single line of text cells, one per
 * result type, plus optional score, name and date columns, all separated by gray dividers. The new
 * layout shows a face image, name, date, first TCN, disposition, date of birth and computed age,
 * and a grid of result-type cells with icons or labels. Each new-layout draw advances a counter
 * stored on the transaction, so repeated redraws step the busy icon through three frames.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Java.IO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MobileID
{
    /// <summary>
    /// List adapter over TransactionIris items. GetItem returns an item as Java.Lang.Object, so
    /// TransactionIris must derive from it. Options are read on every GetView call, so a setter
    /// takes effect on the next redraw.
    /// </summary>
    class TransactionIrisAdapter : BaseAdapter
    {
        /// <summary>
        /// Used to inflate row layouts and create views. The new layout also casts it to Activity
        /// for Common.setBitmap, so in that mode it must be an Activity.
        /// </summary>
        Context m_oContext;
        /// <summary>
        /// Private copy of the caller's list. Later changes to the caller's list are not seen until
        /// updateData is called again.
        /// </summary>
        List<TransactionIris> m_oTransactionsIris;
        bool m_bNewUI = false;
        /// <summary>
        /// Number of result-type cells per row. Both builders index m_sResultTypes and the
        /// transaction's getResultTypeSuccess, getPending, getNumHits and getResultTypeErrorStr
        /// arrays from 0 to this count minus one, so each of those must be at least this long.
        /// </summary>
        int m_iNumResultTypes = 0;
        /// <summary>
        /// Labels for the result types. The new layout shows them as cell headers and also builds
        /// the "NO &lt;label&gt; SEARCH" text that marks a type that was not searched.
        /// </summary>
        string[] m_sResultTypes = null;
        int m_iNumSubResultTypes = 0;
        int[] m_iSubResultTypesVals = null;
        string[] m_sSubResultTypesDescriptions = null;
        /// <summary>
        /// This and the next two flags add or remove the name, date and score columns in the old
        /// layout only. m_bDisplayYear is read by both layouts.
        /// </summary>
        bool m_bHideNameColumn = false;
        bool m_bShowDateColumn = false;
        bool m_bShowScoreColumn = false;
        bool m_bDisplayYear = false;

        /// <summary>
        /// Copies the given list. A null list makes the List constructor throw.
        /// </summary>
        public TransactionIrisAdapter(Context context, List<TransactionIris> oTransactionsIris)
        {
            m_oContext = context;
            m_oTransactionsIris = new List<TransactionIris>(oTransactionsIris);
        }

        /// <summary>
        /// Replaces the data with a copy of the given list. Rows already on screen change only when
        /// the list next calls GetView.
        /// </summary>
        public void updateData(List<TransactionIris> oTransactionsIris)
        {
            m_oTransactionsIris = new List<TransactionIris>(oTransactionsIris);
        }

        public void setNewUI(bool bNewUI)
        {
            m_bNewUI = bNewUI;
        }

        public void setNumResultTypes(int iNumResultTypes)
        {
            m_iNumResultTypes = iNumResultTypes;
        }

        public void setResultTypes(string[] sResultTypes)
        {
            m_sResultTypes = sResultTypes;
        }

        public void setNumSubResultTypes(int value)
        {
            m_iNumSubResultTypes = value;
        }

        public void setSubResultTypesVals(int[] iResultTypesVals)
        {
            m_iSubResultTypesVals = iResultTypesVals;
        }

        public void setSubResultTypesDescriptions(string[] sSubResultTypesDescriptions)
        {
            m_sSubResultTypesDescriptions = sSubResultTypesDescriptions;
        }

        public void setHideNameColumn(bool bHideNameColumn)
        {
            m_bHideNameColumn = bHideNameColumn;
        }

        public void setShowDateColumn(bool bShowDateColumn)
        {
            m_bShowDateColumn = bShowDateColumn;
        }

        public void setShowScoreColumn(bool bShowScoreColumn)
        {
            m_bShowScoreColumn = bShowScoreColumn;
        }

        public void setDisplayYear(bool bDisplayYear)
        {
            m_bDisplayYear = bDisplayYear;
        }

        #region implemented abstract members of BaseAdapter

        /// <summary>
        /// Row count of the copied list. Enumerable.Count on a List uses the list's own Count
        /// property.
        /// </summary>
        public override int Count
        {
            get
            {
                return m_oTransactionsIris.Count();
            }
        }

        /// <summary>
        /// ElementAt throws ArgumentOutOfRangeException for a position outside the list.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return m_oTransactionsIris.ElementAt(position);
        }

        /// <summary>
        /// The id is the position itself, so ids are not stable when the data is replaced or
        /// reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Builds an old-style row. Every cell is recreated on each call, inside the row's
        /// LinearLayout, in a fixed order: a leading divider, the result-type cells, then score,
        /// name and date when enabled, and a trailing divider.
        /// </summary>
        private Android.Views.View GetViewOldUI(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            TransactionIris oTransactionIris = m_oTransactionsIris.ElementAt(position);

            LinearLayout oLayout;
            TextView oTVScore;
            TextView oTVName;
            TextView oTVDate;
            View oView;
            bool bUseTextViewColor = false;

            // A recycled row is reused as it is. A new one is inflated against the parent without
            // attaching, so the list control attaches it itself.
            if (convertView == null)
            {
                LayoutInflater oInflater = (LayoutInflater)m_oContext.GetSystemService(Context.LayoutInflaterService);
                oView = oInflater.Inflate(Resource.Layout.iris_listview_row_old_ui, parent, false);
            }
            else
            { oView = convertView; }

            // A recycled row still holds the previous item's cells, so the container is emptied
            // before the cells are rebuilt.
            oLayout = oView.FindViewById<LinearLayout>(Resource.Id.iris_tableRow_linearLayout);
            oLayout.RemoveAllViews();
            oLayout.Invalidate();

            TextView oTextViewTmp;
            View oDividerTmp;
            LinearLayout.LayoutParams oParams;

            int iNumCols = m_iNumResultTypes;
            int iDividerWidth = 4;

            if (m_bShowScoreColumn)
                iNumCols++;
            if (m_bShowDateColumn)
                iNumCols++;
            if (!m_bHideNameColumn)
                iNumCols++;

            // Leading divider. Dividers are 4 wide and fill the row height.
            oDividerTmp = new View(m_oContext);
            oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
            oDividerTmp.LayoutParameters = oParams;
            oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
            oLayout.AddView(oDividerTmp);

            // One equal-weight cell per result type. Status checks run in this order: not sent
            // gives WaitingToSend, a failed result type gives Error, an incomplete response with
            // this type still pending gives WaitingForResponse, and otherwise the hit count
            // decides between NoHit and Hit. Example: if the transaction is sent, type i
            // succeeded, the response is complete and getNumHits()[i] is 0, the cell shows the
            // NoHit text.
            for (int i = 0; i < m_iNumResultTypes; i++)
            {
                oTextViewTmp = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
                oParams.Weight = 1;
                oTextViewTmp.LayoutParameters = oParams;
                oTextViewTmp.Gravity = GravityFlags.CenterVertical;
                bUseTextViewColor = false;

                if (!oTransactionIris.getSent())
                {
                    oTextViewTmp.SetText(oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.WaitingToSend), TextView.BufferType.Normal);
                }
                else if (!oTransactionIris.getResultTypeSuccess()[i])
                {
                    oTextViewTmp.SetText(oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.Error), TextView.BufferType.Normal);
                }
                else if (!oTransactionIris.getResponseComplete() && oTransactionIris.getPending()[i])
                {
                    oTextViewTmp.SetText(oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.WaitingForResponse), TextView.BufferType.Normal);
                }
                else
                {
                    if (oTransactionIris.getNumHits()[i] == 0)
                    {
                        oTextViewTmp.SetText(oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.NoHit), TextView.BufferType.Normal);
                        if (bUseTextViewColor)
                            oTextViewTmp.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.greenBack));
                    }
                    else
                    {
                        oTextViewTmp.SetText(oTransactionIris.getStringForStatus(TransactionIris.TransactionIrisStatus.Hit), TextView.BufferType.Normal);
                        if (bUseTextViewColor)
                            oTextViewTmp.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.redBack));
                    }
                }

                oLayout.AddView(oTextViewTmp);


                // Dividers go only between result cells. With 3 types, dividers follow cells 0 and
                // 1, and the leading divider and the next column's divider frame the outer edges.
                if (i < m_iNumResultTypes - 1)
                {
                    oDividerTmp = new View(m_oContext);
                    oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
                    oDividerTmp.LayoutParameters = oParams;
                    oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
                    oLayout.AddView(oDividerTmp);
                }
            }


            // Each optional column starts with its own divider, so the score, name and date
            // columns stay separated whichever of them are on.
            if (m_bShowScoreColumn)
            {

                oDividerTmp = new View(m_oContext);
                oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
                oDividerTmp.LayoutParameters = oParams;
                oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
                oLayout.AddView(oDividerTmp);

                oTVScore = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                oParams.Weight = 1;
                oTVScore.LayoutParameters = oParams;
                if (oTransactionIris == null)
                    oTVScore.SetText(string.Empty, TextView.BufferType.Normal);
                else
                    oTVScore.SetText(oTransactionIris.getScore(), TextView.BufferType.Normal);

                oLayout.AddView(oTVScore);
            }


            if (!m_bHideNameColumn)
            {
                oDividerTmp = new View(m_oContext);
                oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
                oDividerTmp.LayoutParameters = oParams;
                oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
                oLayout.AddView(oDividerTmp);

                oTVName = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                oParams.Weight = 1;
                oTVName.LayoutParameters = oParams;
                if (oTransactionIris == null)
                    oTVName.SetText(string.Empty, TextView.BufferType.Normal);
                else
                    oTVName.SetText(oTransactionIris.getName(), TextView.BufferType.Normal);

                oLayout.AddView(oTVName);
            }

            // With the year, the date reads as month/day/two-digit year and then 24-hour time,
            // with no leading zeros on month or day. Without the year, the year part is left out.
            if (m_bShowDateColumn)
            {
                oDividerTmp = new View(m_oContext);
                oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
                oDividerTmp.LayoutParameters = oParams;
                oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
                oLayout.AddView(oDividerTmp);

                oTVDate = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                oParams.Weight = 1;
                oTVDate.LayoutParameters = oParams;
                if (oTransactionIris == null)
                    oTVDate.SetText(string.Empty, TextView.BufferType.Normal);
                else if (m_bDisplayYear)
                    oTVDate.SetText(oTransactionIris.getDTCaptured().ToString("M/d/yy HH:mm"), TextView.BufferType.Normal);
                else
                    oTVDate.SetText(oTransactionIris.getDTCaptured().ToString("M/d HH:mm"), TextView.BufferType.Normal);

                oLayout.AddView(oTVDate);
            }

            // Trailing divider that closes the row on the right.
            oDividerTmp = new View(m_oContext);
            oParams = new LinearLayout.LayoutParams(iDividerWidth, ViewGroup.LayoutParams.MatchParent);
            oDividerTmp.LayoutParameters = oParams;
            oDividerTmp.SetBackgroundColor(Android.Graphics.Color.LightGray);
            oLayout.AddView(oDividerTmp);

            // Zebra striping: odd positions get the darker color and even positions white. Both
            // branches set the color, because a recycled row keeps its old background.
            if (position % 2 == 1)
                oView.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.darkleftbkg));
            else
                oView.SetBackgroundColor(Android.Graphics.Color.White);

            return oView;
        }

        /// <summary>
        /// Picks the builder from m_bNewUI on every call. The two builders inflate different
        /// layouts, so flipping the flag while rows are on screen can hand one builder a row
        /// inflated by the other.
        /// </summary>
        public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            if (m_bNewUI)
                return GetViewNewUI(position, convertView, parent);

            return GetViewOldUI(position, convertView, parent);
        }

        /// <summary>
        /// Builds a new-style row. It fills the fixed views of the inflated layout, then rebuilds
        /// the result-type grid. It also collects flags across all result types (error found,
        /// no-hit found, any pending) that decide the fallback text for the name.
        /// </summary>
        private Android.Views.View GetViewNewUI(int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
        {
            TransactionIris oTransactionIris = m_oTransactionsIris.ElementAt(position);

            LinearLayout oLayoutMain, oLayoutResultTypes, oLayoutSubResultTypes, oLayoutTmp;

            TextView oTextViewTmp;
            ImageView oImageViewTmp;
            TextView oTextViewResult;
            bool bResultSetTextView = false;

            View oView;
            View oViewDividerTmp;
            LinearLayout.LayoutParams oParams;

            ImageView oAssocFrontView;
            TextView oTVName, oTVDate, oTVNameTine, oTVNameTCN;
            TextView oTVDisposition;
            TextView oTVDOB, oTVAge;

            bool bAnyPending = false, bNoHitFound = false, bErrorFound = false;

            int iResultTypeWidthDP = 0;
            int iResultRowHeightDP = 0;

            string sName = string.Empty;

            string sDOB = String.Empty, sAge = string.Empty;

            bool bImageSet = false;
            int iNumResultTypesAdded = 0;

            if (convertView == null)
            {
                LayoutInflater oInflater = (LayoutInflater)m_oContext.GetSystemService(Context.LayoutInflaterService);
                oView = oInflater.Inflate(Resource.Layout.iris_listview_row_new_ui, parent, false);
            }
            else
            { oView = convertView; }



            // All of these views come from the inflated new-style layout. A recycled row still
            // carries the previous item's text, images and typefaces, so each one is set or reset
            // below.
            oLayoutMain = oView.FindViewById<LinearLayout>(Resource.Id.iris_tableRow_linearLayout);
            
            oLayoutResultTypes = oView.FindViewById<LinearLayout>(Resource.Id.iris_result_type_layout);
            oLayoutSubResultTypes = oView.FindViewById<LinearLayout>(Resource.Id.iris_sub_result_type_layout);            
            oAssocFrontView = oView.FindViewById<ImageView>(Resource.Id.associatedFrontView_imageView);            
            oTVName = oView.FindViewById<TextView>(Resource.Id.name_tv);
            oTVDate = oView.FindViewById<TextView>(Resource.Id.date_tv);
            oTVNameTine = oView.FindViewById<TextView>(Resource.Id.nameTine_tv);
            oTVNameTCN = oView.FindViewById<TextView>(Resource.Id.nameTCN_tv);
            oTVDisposition = oView.FindViewById<TextView>(Resource.Id.disposition_tv);
            oTVDOB = oView.FindViewById<TextView>(Resource.Id.DOB_textView);
            oTVAge = oView.FindViewById<TextView>(Resource.Id.age_tv);
            
            oLayoutMain.Invalidate();


            // associated front view image
            if (!String.IsNullOrEmpty(oTransactionIris.getAssociationFrontViewFileName()))
            {
                File oFileTmp = new File(oTransactionIris.getAssociationFrontViewFileName());

                if (oFileTmp.Exists())
                {
                    Bitmap oBitmapTmp = BitmapFactory.DecodeFile(oFileTmp.AbsolutePath);

                    Common.setBitmap((Activity)m_oContext, oAssocFrontView, oBitmapTmp);
                    oAssocFrontView.SetScaleType(ImageView.ScaleType.FitCenter);
                    bImageSet = true;
                }
            }

            if (!bImageSet && oTransactionIris.getUIItemsFound() && oTransactionIris.getUIImage() != null && oTransactionIris.getUIImage().Length > 2)
            {
                Bitmap oBitmapTmp = BitmapFactory.DecodeByteArray(oTransactionIris.getUIImage(), 0, oTransactionIris.getUIImage().Length);
                Common.setBitmap((Activity)m_oContext, oAssocFrontView, oBitmapTmp);
                oAssocFrontView.SetScaleType(ImageView.ScaleType.FitCenter);
                bImageSet = true;
            }

            // Padding is set in both branches because of recycling. A real image gets none, and
            // the placeholder is inset by 50 on each side.
            if (bImageSet)
            {
                oAssocFrontView.SetPadding(0, 0, 0, 0);
            }
            else
            {
                oAssocFrontView.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.noface));
                oAssocFrontView.SetPadding(50, 50, 50, 50);
            }

            sName = oTransactionIris.getName();

            oTVDate.SetText(Common.getFormattedDateValue(oTransactionIris.getDTCaptured(), m_bDisplayYear), TextView.BufferType.Normal);

            // Both TCN fields are cleared first, so a recycled row does not keep the previous
            // item's TCN when this one has none. Only the first label and value pair is shown.
            oTVNameTine.SetText(string.Empty, TextView.BufferType.Normal);
            oTVNameTCN.SetText(string.Empty, TextView.BufferType.Normal);

            if (oTransactionIris.getNumTCNs() > 0)
            {
                oTVNameTine.SetText(oTransactionIris.getTCNLabels()[0], TextView.BufferType.Normal);
                oTVNameTCN.SetText(oTransactionIris.getTCNs()[0], TextView.BufferType.Normal);
            }

            oTVDisposition.SetText(oTransactionIris.getDisposition(), TextView.BufferType.Normal);

            sDOB = oTransactionIris.getDOB();
            oTVDOB.SetText(sDOB, TextView.BufferType.Normal);

            // The age is filled in only when the DOB string parses with DateTime.TryParse, which
            // uses the current culture. It is measured against the current local time, and an
            // empty or unparseable DOB leaves the age blank.
            sAge = string.Empty;
            DateTime birthdateTmp = DateTime.MinValue;
            if (!string.IsNullOrEmpty(sDOB))
            {
                if (DateTime.TryParse(sDOB, out birthdateTmp))
                {
                    sAge = Common.getAge(birthdateTmp, DateTime.Now).ToString();
                }
            }
            oTVAge.SetText(sAge, TextView.BufferType.Normal);

            // Text is reset to normal first and then made bold for a new hit, so a recycled row
            // does not carry bold text over to an older transaction.
            oTVName.SetTypeface(null, TypefaceStyle.Normal);
            oTVDate.SetTypeface(null, TypefaceStyle.Normal);
            oTVNameTCN.SetTypeface(null, TypefaceStyle.Normal);
            oTVDOB.SetTypeface(null, TypefaceStyle.Normal);
            oTVAge.SetTypeface(null, TypefaceStyle.Normal);

            if (oTransactionIris.getNewHit())
            {
                oTVName.SetTypeface(null, TypefaceStyle.Bold);
                oTVDate.SetTypeface(null, TypefaceStyle.Bold);
                oTVNameTCN.SetTypeface(null, TypefaceStyle.Bold);
                oTVDOB.SetTypeface(null, TypefaceStyle.Bold);
                oTVAge.SetTypeface(null, TypefaceStyle.Bold);
            }

            // Both grid containers are emptied. The second line stays hidden unless a result type
            // with index 3 to 5 is added.
            oLayoutResultTypes.RemoveAllViews();
            oLayoutResultTypes.Invalidate();
            oLayoutSubResultTypes.RemoveAllViews();
            oLayoutSubResultTypes.Invalidate();
            oLayoutSubResultTypes.Visibility = ViewStates.Gone;

            // Width of the dividers between grid cells and height of each grid cell, passed
            // straight into LayoutParams.
            iResultTypeWidthDP = 4;
            iResultRowHeightDP = 100;


            // Each result type gets a horizontal cell: a bold header with its label, then either a
            // text result or an icon. After the loop, iNumResultTypesAdded equals
            // m_iNumResultTypes, or stays 0 when there are no types.
            for (int i = 0; i < m_iNumResultTypes; i++)
            {
                iNumResultTypesAdded = i + 1;


                oLayoutTmp = new LinearLayout(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, iResultRowHeightDP);
                oParams.Weight = 1;
                oLayoutTmp.Orientation = Android.Widget.Orientation.Horizontal;
                oLayoutTmp.LayoutParameters = oParams;
                oLayoutTmp.SetPadding(0, 0, 0, 0);
                oLayoutTmp.SetGravity(GravityFlags.Center);

                oTextViewTmp = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                oParams.Weight = 1;
                oTextViewTmp.LayoutParameters = oParams;
                oTextViewTmp.SetPadding(0, 0, 0, 0);
                oTextViewTmp.Gravity = GravityFlags.Center;
                oTextViewTmp.TextSize = 16f;
                oTextViewTmp.SetTypeface(null, TypefaceStyle.Bold);
                oTextViewTmp.SetText(m_sResultTypes[i], TextView.BufferType.Normal);

                oImageViewTmp = new ImageView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
                oParams.Weight = 1;
                oImageViewTmp.LayoutParameters = oParams;
                oImageViewTmp.SetPadding(20, 0, 10, 0);
                oImageViewTmp.SetScaleType(ImageView.ScaleType.FitCenter);

                oTextViewResult = new TextView(m_oContext);
                oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                oParams.Weight = 1;
                oParams.SetMargins(0, 0, 10, 0);
                oTextViewResult.LayoutParameters = oParams;
                oTextViewResult.SetPadding(0, 0, 0, 0);
                oTextViewResult.Gravity = GravityFlags.Center;
                oTextViewResult.TextSize = 16f;
                oTextViewResult.SetTypeface(null, TypefaceStyle.Bold);
                oTextViewResult.SetText(string.Empty, TextView.BufferType.Normal);

                // Same order as the old layout, shown with icons. Not sent shows the wait icon. On
                // a failure, an error string equal to "NO " + label + " SEARCH" shows the stop
                // icon without setting the error flag; for label X that string is "NO X SEARCH".
                // Any other failure shows ERROR. A complete response, or a type no longer pending,
                // shows NO HIT or HIT from the hit count. Anything else is still pending.
                bResultSetTextView = false;
                if (!oTransactionIris.getSent())
                {
                    oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.wait));
                }
                else if (!oTransactionIris.getResultTypeSuccess()[i])
                {
                    if (oTransactionIris.getResultTypeErrorStr()[i] == "NO " + m_sResultTypes[i] + " SEARCH")
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.stop));
                    else
                    {
                        bErrorFound = true;
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.error));
                        bResultSetTextView = true;
                        oTextViewResult.SetText("ERROR", TextView.BufferType.Normal);
                        oTextViewResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.errorBackHeader));
                        oTextViewResult.SetTextColor(Android.Graphics.Color.White);
                    }
                }
                else if (oTransactionIris.getResponseComplete() || !oTransactionIris.getPending()[i])
                {
                    if (oTransactionIris.getNumHits()[i] == 0)
                    {
                        bNoHitFound = true;
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.nohit));
                        bResultSetTextView = true;
                        oTextViewResult.SetText("NO HIT", TextView.BufferType.Normal);
                        oTextViewResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.greenBackHeader));
                    }
                    else
                    {
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.hit));
                        bResultSetTextView = true;
                        oTextViewResult.SetText("HIT", TextView.BufferType.Normal);
                        oTextViewResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.redBackHeader));
                    }
                }
                else
                {
                    bAnyPending = true;

                    // The busy frame follows the transaction's counter modulo 3: counter 0 shows
                    // busy1, 1 shows busy2, 2 shows busy3, and 3 shows busy1 again. The counter
                    // advances at the end of every build.
                    if (oTransactionIris.m_iUICounter % 3 == 0)
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.busy1));
                    else if (oTransactionIris.m_iUICounter % 3 == 1)
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.busy2));
                    else
                        oImageViewTmp.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.busy3));
                }

                oLayoutTmp.AddView(oTextViewTmp);
                // A cell shows the text result when one was set (error, hit or no hit), and the
                // icon otherwise (wait, stop or busy).
                if (bResultSetTextView)
                    oLayoutTmp.AddView(oTextViewResult);
                else
                    oLayoutTmp.AddView(oImageViewTmp);

                // Indices 0 to 2 fill the first line and 3 to 5 the second, which is made visible.
                // A cell built for index 6 or above is added to neither line.
                if (i == 0 || i == 1 || i == 2)
                {
                    oLayoutResultTypes.AddView(oLayoutTmp);
                }
                else if (i == 3 || i == 4 || i == 5)
                {
                    oLayoutSubResultTypes.AddView(oLayoutTmp);
                    oLayoutSubResultTypes.Visibility = ViewStates.Visible;
                }

                // A divider is added only between cells on the same line, after indices 0, 1, 3
                // and 4. The divider created after index 2 is not added, because the line breaks
                // there.
                if (i < m_iNumResultTypes - 1)
                {
                    oViewDividerTmp = new View(m_oContext);
                    oParams = new LinearLayout.LayoutParams(iResultTypeWidthDP, ViewGroup.LayoutParams.MatchParent);
                    oViewDividerTmp.LayoutParameters = oParams;
                    oViewDividerTmp.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.physicalbkg));

                    if (i == 0 || i == 1)
                        oLayoutResultTypes.AddView(oViewDividerTmp);
                    else if (i == 3 || i == 4)
                        oLayoutSubResultTypes.AddView(oViewDividerTmp);
                }



            }


            // With 4 or 5 result types, blank cells are added until the second line holds three,
            // so its cells get the same width as those on the first line. Example: 4 types gives 2
            // blank cells. With 3 or 6 types nothing is added.
            if (iNumResultTypesAdded > 3 && iNumResultTypesAdded < 6)
            {
                // Add a fake row to pad the extra space
                while (iNumResultTypesAdded < 6)
                {
                    iNumResultTypesAdded++;

                    oLayoutTmp = new LinearLayout(m_oContext);
                    oParams = new LinearLayout.LayoutParams(0, iResultRowHeightDP);
                    oParams.Weight = 1;
                    oLayoutTmp.Orientation = Android.Widget.Orientation.Horizontal;
                    oLayoutTmp.LayoutParameters = oParams;
                    oLayoutTmp.SetPadding(0, 10, 0, 10);
                    oLayoutTmp.SetGravity(GravityFlags.Center);

                    oTextViewTmp = new TextView(m_oContext);
                    oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent);
                    oParams.Weight = 1;
                    oTextViewTmp.LayoutParameters = oParams;
                    oTextViewTmp.SetPadding(0, 0, 0, 0);
                    oTextViewTmp.Gravity = GravityFlags.Center;
                    oTextViewTmp.TextSize = 16f;
                    oTextViewTmp.SetTypeface(null, TypefaceStyle.Bold);
                    oTextViewTmp.SetText(" ", TextView.BufferType.Normal);

                    oImageViewTmp = new ImageView(m_oContext);
                    oParams = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent);
                    oParams.Weight = 1;
                    oImageViewTmp.LayoutParameters = oParams;
                    oImageViewTmp.SetPadding(50, 0, 40, 0);
                    oImageViewTmp.SetScaleType(ImageView.ScaleType.FitCenter);

                    oLayoutTmp.AddView(oTextViewTmp);
                    oLayoutTmp.AddView(oImageViewTmp);

                    oLayoutSubResultTypes.AddView(oLayoutTmp);
                }
            }


            // An empty name falls back to "ERROR" if any type failed with a real error. Otherwise
            // it becomes "NO HIT" once nothing is pending and at least one type had no hit.
            // Example: one no-hit and one pending type leave the name empty until the pending one
            // resolves.
            if (bErrorFound && string.IsNullOrEmpty(sName))
                sName = "ERROR";
            else if (!bAnyPending && bNoHitFound && string.IsNullOrEmpty(sName))
                sName = "NO HIT";

            oTVName.SetText(sName, TextView.BufferType.Normal);


            // The transaction itself is changed during drawing. Each GetView call for this item
            // advances the busy frame, so animating the busy icon relies on the list redrawing the
            // row.
            oTransactionIris.m_iUICounter++;


            return oView;
        }
        #endregion
    }
}
