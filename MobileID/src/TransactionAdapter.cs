/*
 * Binds a list of transactions to an Android list view, turning each one into a row that shows the
 * outcome of every configured result type. The caller supplies the data through the constructor or
 * updateData, and sets the result-type names, count, colored list and column flags through the
 * setters before rows are drawn; GetView reads those fields on every call. GetView picks one of
 * two row builders by the new-UI flag. The older builder lays out a single strip of status text
 * cells with optional name and date columns. The newer one fills an inflated card with a picture,
 * personal details and up to two rows of result icons or labels. Both reuse a recycled row when
 * the list offers one, so they clear or reset every child and style they change, and the newer
 * builder advances a per-transaction counter so repeated redraws cycle the waiting icon.
 */
namespace MobileID
{
    using Android.Content;
    using Android.Graphics;
    using Android.Views;
    using Android.Widget;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static Android.Widget.AdapterView;

    /// <summary>
    /// Adapter that keeps its own copy of the transactions; a row's position maps directly to an
    /// index in that copy.
    /// </summary>
    class TransactionAdapter : BaseAdapter
    {
        /// <summary>
        /// Used to inflate row layouts and create child views. The new-UI builder also casts it to
        /// an Activity, so it must be one when that UI is active.
        /// </summary>
        Context m_oContext;
        /// <summary>
        /// Private copy of the caller's list, replaced wholesale by updateData; position n in the
        /// list view is element n here.
        /// </summary>
        List<Transaction> m_oTransactions;
        bool m_bNewUI;
        /// <summary>
        /// Number of result cells per row. Each transaction's per-type arrays and m_sResultTypes
        /// are indexed from 0 to this value minus one, so they must be at least this long. With the
        /// default 0, no result cells are drawn.
        /// </summary>
        int m_iNumResultTypes = 0;
        string[] m_sResultTypes;
        int m_iNumSubResultTypes = 0;
        int[] m_iSubResultTypesVals;
        string[] m_sSubResultTypesDescriptions;
        /// <summary>
        /// Result type names whose old-UI cells get a colored background, matched against
        /// m_sResultTypes ignoring case. It must be non-null whenever the old UI draws any result
        /// type.
        /// </summary>
        string[] m_sResultTypesColored;
        bool m_bHideNameColumn;
        bool m_bShowDateColumn;
        /// <summary>
        /// Chooses whether dates include the year. The old UI applies it directly to a format
        /// string; the new UI passes it to Common.getFormattedDateValue.
        /// </summary>
        bool m_bDisplayYear;

        public TransactionAdapter(Context context, List<Transaction> oTransactions)
        {
            m_oContext = context;
            // Copying means later edits to the caller's list do not change what the adapter shows
            // until updateData is called.
            m_oTransactions = new List<Transaction>(oTransactions);
        }

        public void updateData(List<Transaction> oTransactions)
        {
            // Swaps in a fresh copy. The attached list view redraws only once it is notified of
            // the change, which this method does not do itself.
            m_oTransactions = new List<Transaction>(oTransactions);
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

        public void setResultTypesColored(string[] sResultTypesColored)
        {
            m_sResultTypesColored = sResultTypesColored;
        }

        public void setHideNameColumn(bool bHideNameColumn)
        {
            m_bHideNameColumn = bHideNameColumn;
        }

        public void setShowDateColumn(bool bShowDateColumn)
        {
            m_bShowDateColumn = bShowDateColumn;
        }

        public void setDisplayYear(bool bDisplayYear)
        {
            m_bDisplayYear = bDisplayYear;
        }

        public override int Count
        {
            // LINQ Count on a List returns the list's own Count without iterating.
            get { return m_oTransactions.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the Transaction itself, which the Java.Lang.Object return type requires it
            // to be; ElementAt throws for a position outside the list.
            return m_oTransactions.ElementAt(position);
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids follow list order and shift when items are
            // inserted or removed.
            return position;
        }

        /// <summary>
        /// Builds the older single-line row: a leading divider, then one weighted text cell per
        /// result type with dividers between them. An optional name cell and an optional date cell
        /// follow, each preceded by a divider, and a closing divider ends the row. For example,
        /// three result types with the name shown and the date hidden give divider, R0, divider,
        /// R1, divider, R2, divider, name, divider: nine children.
        /// </summary>
        private View GetViewOldUI(int position, View convertView, ViewGroup parent)
        {
            Transaction oTransaction = m_oTransactions.ElementAt(position);
            LinearLayout oTransactionLine, llView;
            TextView textView, textView2;
            View view;
            bool bColoredResults = false;

            // Inflate only when the list has no recycled row to offer; otherwise reuse the one it
            // passed in.
            if (convertView == null)
            {
                view = (m_oContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater).Inflate(Resource.Layout.otg_list_item, parent, false);
            }
            else
            {
                view = convertView;
            }

            oTransactionLine = view.FindViewById<LinearLayout>(Resource.Id.ll_transaction_line);
            // A recycled row still holds the previous transaction's cells, so every child is
            // removed and the strip is rebuilt from scratch below.
            oTransactionLine.RemoveAllViews();
            oTransactionLine.Invalidate();

            int numColumns = m_iNumResultTypes;
            // Dividers are 4 pixels wide and stretch to the full row height.
            int dividerWidth = 4;

            if (m_bShowDateColumn)
            {
                numColumns++;
            }

            if (!m_bHideNameColumn)
            {
                numColumns++;
            }

            // Leading divider on the left edge, added before any result cell.
            View viewDivider = new View(m_oContext);
            LinearLayout.LayoutParams layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
            viewDivider.LayoutParameters = layoutParamsView;
            viewDivider.SetBackgroundColor(Color.LightGray);
            oTransactionLine.AddView(viewDivider);

            for (int iResultType = 0; iResultType < m_iNumResultTypes; iResultType++)
            {
                textView = new TextView(m_oContext);
                // Zero width with weight 1 makes the result, name and date cells share the
                // remaining width equally.
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent);
                layoutParamsView.Weight = 1;
                textView.LayoutParameters = layoutParamsView;
                textView.Gravity = GravityFlags.CenterVertical;

                // Case-insensitive match, so an entry in the colored list written in any letter
                // case still colors its column.
                bColoredResults = m_sResultTypesColored.Contains(m_sResultTypes[iResultType], StringComparer.InvariantCultureIgnoreCase);

                // Status is decided per result type in a fixed order: an unsent transaction
                // outranks everything, then a failed result type, then a finished result;
                // otherwise the cell shows it is still waiting. A result counts as finished when
                // the whole response is complete or this type is no longer pending.
                if (!oTransaction.getSent())
                {
                    textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.WaitingToSend), TextView.BufferType.Normal);
                }
                else if (!oTransaction.getResultTypeSuccess()[iResultType])
                {
                    textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.Error), TextView.BufferType.Normal);
                }
                else if (oTransaction.getResponseComplete() || !oTransaction.getPending()[iResultType])
                {
                    // Zero hits means no hit. When every hit is a possible hit (for example 2 hits
                    // and 2 possible), the cell shows a possible hit. Any firm hit among them (for
                    // example 2 hits and 1 possible) makes it a hit.
                    if (oTransaction.getNumHits()[iResultType] == 0)
                    {
                        textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.NoHit), TextView.BufferType.Normal);
                        if (bColoredResults)
                        {
                            // Only the three finished outcomes are colored, and only for listed
                            // types; waiting and error cells keep the default background.
                            textView.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.noResultYellow));
                        }
                    }
                    else if (oTransaction.getNumPossibleHits()[iResultType] == oTransaction.getNumHits()[iResultType])
                    {
                        textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.PossibleHit), TextView.BufferType.Normal);
                        if (bColoredResults)
                        {
                            textView.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.possibleHitBlue));
                        }
                    }
                    else
                    {
                        textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.Hit), TextView.BufferType.Normal);
                        if (bColoredResults)
                        {
                            textView.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.hitRed));
                        }
                    }
                }
                else
                {
                    textView.SetText(oTransaction.getStringForStatus(Transaction.TransactionStatus.WaitingForResponse), TextView.BufferType.Normal);
                }

                oTransactionLine.AddView(textView);

                // Dividers go only between result cells. The divider after the last result cell
                // comes from the name, date or closing divider block.
                if (iResultType < (m_iNumResultTypes - 1))
                {
                    viewDivider = new View(m_oContext);
                    layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
                    viewDivider.LayoutParameters = layoutParamsView;
                    viewDivider.SetBackgroundColor(Color.LightGray);
                    oTransactionLine.AddView(viewDivider);
                }
            }

            if (!m_bHideNameColumn)
            {
                viewDivider = new View(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
                viewDivider.LayoutParameters = layoutParamsView;
                viewDivider.SetBackgroundColor(Color.LightGray);
                oTransactionLine.AddView(viewDivider);

                textView = new TextView(m_oContext);
                // Name and date cells wrap their content height rather than filling the row height
                // like the result cells.
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                layoutParamsView.Weight = 1;
                textView.LayoutParameters = layoutParamsView;
                if (oTransaction == null)
                {
                    textView.SetText("", TextView.BufferType.Normal);
                }
                else
                {
                    textView.SetText(oTransaction.getName(), TextView.BufferType.Normal);
                }
                oTransactionLine.AddView(textView);
            }

            if (m_bShowDateColumn)
            {
                viewDivider = new View(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
                viewDivider.LayoutParameters = layoutParamsView;
                viewDivider.SetBackgroundColor(Color.LightGray);
                oTransactionLine.AddView(viewDivider);

                textView2 = new TextView(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                layoutParamsView.Weight = 1;
                textView2.LayoutParameters = layoutParamsView;
                if (oTransaction == null)
                {
                    textView2.SetText("", TextView.BufferType.Normal);
                }
                else if (m_bDisplayYear)
                {
                    // Shows month and day without leading zeros, a two-digit year and 24-hour time
                    // with minutes; the else branch uses the same format without the year.
                    textView2.SetText(oTransaction.getDTCaptured().ToString("M/d/yy HH:mm"), TextView.BufferType.Normal);
                }
                else
                {
                    textView2.SetText(oTransaction.getDTCaptured().ToString("M/d HH:mm"), TextView.BufferType.Normal);
                }
                oTransactionLine.AddView(textView2);
            }

            // Closing divider on the right edge, added whichever optional columns are present.
            viewDivider = new View(m_oContext);
            layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
            viewDivider.LayoutParameters = layoutParamsView;
            viewDivider.SetBackgroundColor(Color.LightGray);
            oTransactionLine.AddView(viewDivider);

            // Odd positions get the shaded color and even ones white. Both branches set a color
            // because a recycled row keeps whatever background it last had.
            if (position % 2 == 1)
            {
                view.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.otgShadow));
            }
            else
            {
                view.SetBackgroundColor(Color.White);
            }

            return view;
        }

        /// <summary>
        /// Chooses the builder on every call from the new-UI flag, so a flag change affects rows
        /// drawn afterwards.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (m_bNewUI)
            {
                return GetViewNewUI(position, convertView, parent);
            }
            else
            {
                return GetViewOldUI(position, convertView, parent);
            }
        }

        /// <summary>
        /// Builds the newer card row. It picks a picture and fills the name, date, first TCN,
        /// disposition, DOB and age, bolding them for a new hit. It then lays result cells into a
        /// top row for types 0 to 2 and a bottom row for types 3 to 5. While looping it records
        /// whether any type errored, had no hit or is still waiting, and uses those flags to fill
        /// an empty name. Finally it bumps the transaction's UI counter, which drives the
        /// waiting-icon animation.
        /// </summary>
        private View GetViewNewUI(int position, View convertView, ViewGroup parent)
        {
            Transaction oTransaction = m_oTransactions.ElementAt(position);
            LinearLayout llMain, llTransactionLineTop, llTransactionLineBottom, llResult, llHitAlert, llImage;
            TextView tvResultType, tvResult, tvName, tvDOB, tvTCNType, tvTCN, tvDateTime, tvDisposition, tvLocation, tvAge;
            ImageView ivImage;
            bool bUseResultImage = false;
            View viewDivider, transactionView;
            LinearLayout.LayoutParams layoutParamsView;
            bool bSet = false;
            bool bPending = false;
            bool bError = false;
            bool bNoHit = false;
            string sName = string.Empty;
            string sDOB = string.Empty;
            DateTime dtDOB;
            string sAge = string.Empty;
            int iResultTypeCount = 0;

            llMain = null;
            llTransactionLineTop = null;
            llTransactionLineBottom = null;
            llImage = null;
            ivImage = null;
            tvDateTime = null;
            tvTCNType = null;
            tvTCN = null;
            tvDisposition = null;
            tvLocation = null;
            tvDOB = null;
            tvAge = null;

            if (convertView == null)
            {
                transactionView = (m_oContext.GetSystemService(Context.LayoutInflaterService) as LayoutInflater).Inflate(Resource.Layout.auto_collector_inquiry_list_item, parent, false);
            }
            else
            {
                transactionView = convertView;
            }

            // Child views are looked up by id in the inflated or recycled layout, so that layout
            // must define every one of these ids.
            llMain = transactionView.FindViewById<LinearLayout>(Resource.Id.ll_transaction_line);
            llTransactionLineTop = transactionView.FindViewById<LinearLayout>(Resource.Id.ll_transaction_item_top);
            llTransactionLineBottom = transactionView.FindViewById<LinearLayout>(Resource.Id.ll_transaction_item_bottom);
            ivImage = transactionView.FindViewById<ImageView>(Resource.Id.iv_transaction_item_image);
            tvName = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_name);
            tvDateTime = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_date);
            tvTCNType = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_tcn_type);
            tvTCN = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_tcn);
            tvLocation = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_location);
            tvDisposition = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_disposition);
            tvDOB = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_dob);
            tvAge = transactionView.FindViewById<TextView>(Resource.Id.tv_transaction_item_age);

            // always reset in case it's a recycled item
            llMain.Invalidate();

            // Picture priority is an existing front-view file first, then the transaction's own
            // image bytes, and the question-mark drawable when neither is usable.
            if (!string.IsNullOrEmpty(oTransaction.getAssociationFrontViewFileName()))
            {
                Java.IO.File file = new Java.IO.File(oTransaction.getAssociationFrontViewFileName());
                if (file.Exists())
                {
                    var bitmap = BitmapFactory.DecodeFile(file.AbsolutePath);
                    // Casts the context to an Activity, so the new UI requires the adapter to be
                    // built with one.
                    Common.setBitmap((Android.App.Activity)m_oContext, ivImage, bitmap);
                    ivImage.SetScaleType(ImageView.ScaleType.FitCenter);
                    bUseResultImage = true;
                }
            }

            // Image bytes are used only when items were found and the array is longer than two
            // bytes; shorter or missing arrays fall through to the placeholder.
            if (!bUseResultImage && oTransaction.getUIItemsFound() && oTransaction.getUIImage() != null && oTransaction.getUIImage().Length > 2)
            {
                var bitmap = BitmapFactory.DecodeByteArray(oTransaction.getUIImage(), 0, oTransaction.getUIImage().Length);
                Common.setBitmap((Android.App.Activity)m_oContext, ivImage, bitmap);
                ivImage.SetScaleType(ImageView.ScaleType.FitCenter);
                bUseResultImage = true;
            }

            if (bUseResultImage)
            {
                // Padding is reset to zero because a recycled row may still carry the 50-pixel
                // placeholder padding.
                ivImage.SetPadding(0, 0, 0, 0);
            }
            else
            {
                ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_question_mark));
                // The placeholder is inset 50 pixels on every side so it draws smaller than a real
                // picture.
                ivImage.SetPadding(50, 50, 50, 50);
            }

            sName = oTransaction.getName();

            tvDateTime.SetText(Common.getFormattedDateValue(oTransaction.getDTCaptured(), m_bDisplayYear), TextView.BufferType.Normal);
            // Both fields are cleared first so a recycled row does not keep the previous
            // transaction's TCN when this one has none. Only the first label and value are ever
            // shown.
            tvTCNType.SetText(string.Empty, TextView.BufferType.Normal);
            tvTCN.SetText(string.Empty, TextView.BufferType.Normal);
            if (oTransaction.getNumTCNs() > 0)
            {
                tvTCNType.SetText(oTransaction.getTCNLabels()[0], TextView.BufferType.Normal);
                tvTCN.SetText(oTransaction.getTCNs()[0], TextView.BufferType.Normal);
            }
            tvDisposition.SetText(oTransaction.getDisposition(), TextView.BufferType.Normal);
            sDOB = oTransaction.getDOB();
            tvDOB.SetText(sDOB, TextView.BufferType.Normal);

            // Age stays empty when the DOB is empty or does not parse as a date under the current
            // culture; otherwise it is computed against the current local time.
            sAge = string.Empty;
            if (!string.IsNullOrEmpty(sDOB))
            {
                if (DateTime.TryParse(sDOB, out dtDOB))
                {
                    sAge = Common.getAge(dtDOB, DateTime.Now).ToString();
                }
            }
            tvAge.SetText(sAge, TextView.BufferType.Normal);

            // new hit alerts (bold)
            tvName.SetTypeface(null, TypefaceStyle.Normal);
            tvDateTime.SetTypeface(null, TypefaceStyle.Normal);
            tvTCN.SetTypeface(null, TypefaceStyle.Normal);
            tvDOB.SetTypeface(null, TypefaceStyle.Normal);
            tvAge.SetTypeface(null, TypefaceStyle.Normal);
            // Styles were first reset to normal because recycled rows may still be bold. Only a
            // transaction flagged as a new hit turns the name, date, TCN, DOB and age bold.
            if (oTransaction.getNewHit())
            {
                tvName.SetTypeface(null, TypefaceStyle.Bold);
                tvDateTime.SetTypeface(null, TypefaceStyle.Bold);
                tvTCN.SetTypeface(null, TypefaceStyle.Bold);
                tvDOB.SetTypeface(null, TypefaceStyle.Bold);
                tvAge.SetTypeface(null, TypefaceStyle.Bold);
            }

            // Both result rows are emptied for recycling. The bottom row starts hidden and becomes
            // visible only when a result type with index 3 to 5 is added to it.
            llTransactionLineTop.RemoveAllViews();
            llTransactionLineTop.Invalidate();
            llTransactionLineBottom.RemoveAllViews();
            llTransactionLineBottom.Invalidate();
            llTransactionLineBottom.Visibility = ViewStates.Gone;

            int dividerWidth = 4;

            // Result cells have a fixed height of 100 pixels in both rows.
            int resultHeight = 100;

            for (int iResultType = 0; iResultType < m_iNumResultTypes; iResultType++)
            {
                // After the loop this holds the number of result types processed, which decides
                // how much filler the bottom row needs.
                iResultTypeCount = iResultType + 1;

                llResult = new LinearLayout(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(0, resultHeight);
                layoutParamsView.Weight = 1;
                llResult.Orientation = Orientation.Horizontal;
                llResult.LayoutParameters = layoutParamsView;
                llResult.SetPadding(0, 0, 0, 0);
                llResult.SetGravity(GravityFlags.Center);

                tvResultType = new TextView(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                layoutParamsView.Weight = 1;
                tvResultType.LayoutParameters = layoutParamsView;
                tvResultType.SetPadding(0, 0, 0, 0);
                tvResultType.Gravity = GravityFlags.Center;
                tvResultType.TextSize = 16;
                tvResultType.SetTypeface(null, TypefaceStyle.Bold);
                tvResultType.SetText(m_sResultTypes[iResultType], TextView.BufferType.Normal);

                // ivImage is reused here for the per-result icon; the card picture was already
                // assigned to the layout's image view above.
                ivImage = new ImageView(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent);
                layoutParamsView.Weight = 1;
                ivImage.LayoutParameters = layoutParamsView;
                ivImage.SetPadding(20, 0, 10, 0);
                ivImage.SetScaleType(ImageView.ScaleType.FitCenter);

                tvResult = new TextView(m_oContext);
                layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                layoutParamsView.Weight = 1;
                layoutParamsView.SetMargins(0, 0, 10, 0);
                tvResult.LayoutParameters = layoutParamsView;
                tvResult.SetPadding(0, 0, 0, 0);
                tvResult.Gravity = GravityFlags.Center;
                tvResult.TextSize = 16;
                tvResult.SetTypeface(null, TypefaceStyle.Bold);
                tvResult.SetText(string.Empty, TextView.BufferType.Normal);

                // bSet means the cell shows a text label instead of the icon; it is reset for
                // every result type.
                bSet = false;

                if (!oTransaction.getSent())
                {
                    ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_upload_pending));
                }
                else if (!oTransaction.getResultTypeSuccess()[iResultType])
                {
                    //this means that the device is not configured for any tenant type such as NCIC, PublicSafety, CLETS, etc.
                    if (oTransaction.getResultTypeErrorStr()[iResultType] == "NO " + m_sResultTypes[iResultType] + " SEARCH")
                    {
                        // An error string equal to NO, the type name and SEARCH (for a type ABC,
                        // NO ABC SEARCH) gets the no-search icon and does not count as an error
                        // for the name fallback.
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_result_no_search));
                    }
                    else
                    {
                        // Any other failure flags the row as errored and shows a white ERROR label
                        // in place of the icon.
                        bError = true;
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_error));
                        bSet = true;
                        tvResult.SetText("ERROR", TextView.BufferType.Normal);
                        tvResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.autoCollectorOTGResultNoSearch));
                        tvResult.SetTextColor(Color.White);
                    }
                }
                else if (oTransaction.getResponseComplete() || !oTransaction.getPending()[iResultType])
                {
                    if (oTransaction.getNumHits()[iResultType] == 0)
                    {
                        // Same outcome order as the old UI: zero hits gives NO HIT, all hits
                        // possible gives POSS, and otherwise HIT. Each branch sets bSet so the
                        // colored label replaces the icon.
                        bNoHit = true;
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_result_no_hit));
                        bSet = true;
                        tvResult.SetText("NO HIT", TextView.BufferType.Normal);
                        tvResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.autoCollectorOTGResultNoHit));
                    }
                    else if (oTransaction.getNumPossibleHits()[iResultType] == oTransaction.getNumHits()[iResultType])
                    {
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_result_possible_hit));
                        bSet = true;
                        tvResult.SetText("POSS", TextView.BufferType.Normal);
                        tvResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.autoCollectorOTGResultPossibleHit));
                    }
                    else
                    {
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_result_hit));
                        bSet = true;
                        tvResult.SetText("HIT", TextView.BufferType.Normal);
                        tvResult.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.autoCollectorOTGResultHit));
                    }

                }
                else
                {
                    // Waiting cells show one of three icons chosen by the transaction's UI counter
                    // modulo 3; a counter of 7 gives 7 % 3 = 1 and the second frame. The counter
                    // rises once per draw of the row, not per result type, so all waiting cells in
                    // one row show the same frame.
                    bPending = true;
                    if (oTransaction.m_iUICounter % 3 == 0)
                    {
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_wait1));
                    }
                    else if (oTransaction.m_iUICounter % 3 == 1)
                    {
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_wait2));
                    }
                    else
                    {
                        ivImage.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.auto_collector_inquiry_wait3));
                    }
                }

                llResult.AddView(tvResultType);
                // Each cell holds the type name followed by either the label or the icon, never
                // both.
                if (bSet)
                {
                    llResult.AddView(tvResult);
                }
                else
                {
                    llResult.AddView(ivImage);
                }

                // Types 0 to 2 go to the top row and types 3 to 5 to the bottom. A cell for type
                // index 6 or higher is built but placed in neither row.
                if (iResultType == 0 || iResultType == 1 || iResultType == 2)
                {
                    llTransactionLineTop.AddView(llResult);
                }
                else if (iResultType == 3 || iResultType == 4 || iResultType == 5)
                {
                    llTransactionLineBottom.AddView(llResult);
                    llTransactionLineBottom.Visibility = ViewStates.Visible;
                }

                if (iResultType < (m_iNumResultTypes - 1))
                {
                    viewDivider = new View(m_oContext);
                    layoutParamsView = new LinearLayout.LayoutParams(dividerWidth, LinearLayout.LayoutParams.MatchParent);
                    viewDivider.LayoutParameters = layoutParamsView;
                    viewDivider.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.otgDivider));

                    // Dividers follow only types 0, 1, 3 and 4, so neither row ends with a divider
                    // and none sits between types 2 and 3, which are on different rows.
                    if (iResultType == 0 || iResultType == 1)
                    {
                        llTransactionLineTop.AddView(viewDivider);
                    }
                    else if (iResultType == 3 || iResultType == 4)
                    {
                        llTransactionLineBottom.AddView(viewDivider);
                    }
                }
            }

            // With four or five result types, blank filler cells bring the bottom row up to three
            // cells like the top. For example, four types leave iResultTypeCount at 4, so two
            // fillers are added, taking it to 6; five types add one. Fillers get no dividers.
            if (iResultTypeCount > 3 && iResultTypeCount < 6)
            {
                while (iResultTypeCount < 6)
                {
                    iResultTypeCount++;
                    llResult = new LinearLayout(m_oContext);
                    layoutParamsView = new LinearLayout.LayoutParams(0, resultHeight);
                    layoutParamsView.Weight = 1;
                    llResult.Orientation = Orientation.Horizontal;
                    llResult.LayoutParameters = layoutParamsView;
                    llResult.SetPadding(0, 10, 0, 10);
                    llResult.SetGravity(GravityFlags.Center);

                    tvResultType = new TextView(m_oContext);
                    layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
                    layoutParamsView.Weight = 1;
                    tvResultType.LayoutParameters = layoutParamsView;
                    tvResultType.SetPadding(0, 0, 0, 0);
                    tvResultType.Gravity = GravityFlags.Center;
                    tvResultType.TextSize = 16;
                    tvResultType.SetTypeface(null, TypefaceStyle.Bold);
                    tvResultType.SetText(" ", TextView.BufferType.Normal);

                    ivImage = new ImageView(m_oContext);
                    layoutParamsView = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent);
                    layoutParamsView.Weight = 1;
                    ivImage.LayoutParameters = layoutParamsView;
                    ivImage.SetPadding(50, 0, 40, 0);
                    ivImage.SetScaleType(ImageView.ScaleType.FitCenter);

                    llResult.AddView(tvResultType);
                    llResult.AddView(ivImage);
                    llTransactionLineBottom.AddView(llResult);
                }
            }

            // The fallback applies only when the transaction has no name. Any errored type gives
            // ERROR. Otherwise, once no type is still waiting, any no-hit type gives NO HIT. The
            // flags span all result types, so one error anywhere wins over no-hits.
            if (bError && string.IsNullOrEmpty(sName))
            {
                sName = "ERROR";
            }
            else if (!bPending && bNoHit && string.IsNullOrEmpty(sName))
            {
                sName = "NO HIT";
            }

            tvName.SetText(sName, TextView.BufferType.Normal);

            // Incremented after drawing, so the next redraw of this transaction advances the
            // waiting animation by one frame.
            oTransaction.m_iUICounter++;

            return transactionView;
        }
    }
}
