/*
 * Feeds a list of TransactionEnroll records to an Android list view, one row per record. The
 * adapter keeps its own copy of the list. GetView builds each row's cells from scratch: a status
 * cell, an optional name cell and an optional date cell, with thin gray dividers around them, on a
 * background that alternates by position. The three column setters only change fields that GetView
 * reads, so they take effect on the rows rendered after them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    class TransactionEnrollAdapter : BaseAdapter
    {
        private Context m_oContext;
        /// <summary>
        /// The constructor and updateData store a fresh copy, so adding or removing entries in the
        /// caller's list does not change the rows. The records themselves are shared, so changes to
        /// their fields do show.
        /// </summary>
        private List<TransactionEnroll> m_oTransactionsEnroll;

        private Boolean m_bHideNameColumn = false;
        private Boolean m_bShowDateColumn = false;
        private Boolean m_bDisplayYear = false;

        public TransactionEnrollAdapter(Context context, List<TransactionEnroll> oTransactionsEnroll)
        {
            m_oContext = context;
            m_oTransactionsEnroll = new List<TransactionEnroll>(oTransactionsEnroll);
        }

        public void updateData(List<TransactionEnroll> oTransactionsEnroll)
        {
            // Nothing here signals a data-set change, so the list view redraws with the new data
            // only when a change is signaled elsewhere.
            m_oTransactionsEnroll = new List<TransactionEnroll>(oTransactionsEnroll);
        }

        public void setHideNameColumn(Boolean bHideNameColumn)
        {
            m_bHideNameColumn = bHideNameColumn;
        }

        public void setShowDateColumn(Boolean bShowDateColumn)
        {
            m_bShowDateColumn = bShowDateColumn;
        }

        public void setDisplayYear(Boolean bDisplayYear)
        {
            m_bDisplayYear = bDisplayYear;
        }

        public override int Count
        {
            get { return m_oTransactionsEnroll.Count(); }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return m_oTransactionsEnroll.ElementAt(position);
        }

        /// <summary>
        /// The row ID is just the position, so it does not follow a record when the list is
        /// replaced or reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            TransactionEnroll oTransaction = m_oTransactionsEnroll.ElementAt(position);

            // -2 is the Android LayoutParams WrapContent value and the -1 used below is
            // MatchParent. A width of 0 combined with a weight of 1 makes the weighted cells split
            // the leftover horizontal space equally.
            int Width = 0;
            int Height = -2;
            int DividerWidth = 4;

            LinearLayout liLayout;
            LayoutInflater inflater = (LayoutInflater)m_oContext.GetSystemService(Context.LayoutInflaterService);

            View oView;
            // Reuses the recycled row view when the list view supplies one, and inflates the
            // layout only when it does not.
            if (convertView == null)
            {
                oView = inflater.Inflate(Resource.Layout.transactionenroll, parent, false);
            }
            else
            {
                oView = convertView;
            }

            // Cells are added in code on every call, so a recycled row still holds the cells from
            // its last position. Clearing them first keeps each row at exactly its own columns;
            // without it, a row reused twice would show three status cells.
            liLayout = oView.FindViewById<LinearLayout>(Resource.Id.layout_transactionenroll);
            // Remove anything trying to use these views again.
            liLayout.RemoveAllViews();
            liLayout.Invalidate();

            TextView tvView;
            View vView;
            LinearLayout.LayoutParams oLP;

            Width = 0;
            DividerWidth = 4;

            // Leading divider: 4 px wide, filling the row height.
            vView = new View(m_oContext);
            oLP = new LinearLayout.LayoutParams(DividerWidth, -1);
            vView.LayoutParameters = oLP;
            vView.SetBackgroundColor(Color.LightGray);
            liLayout.AddView(vView);

            tvView = new TextView(m_oContext);
            oLP = new LinearLayout.LayoutParams(Width, -1);
            oLP.Weight = 1;
            tvView.LayoutParameters = oLP;
            tvView.Gravity = GravityFlags.CenterVertical;

            // Error takes precedence over the sent flag, and an unsent record shows "Waiting to
            // Send"; only a sent record without error shows "Complete". For example, sent = false
            // with error = true shows "Error". Sending is never displayed by this adapter.
            if (oTransaction.getError())
            {
                tvView.SetText(oTransaction.getStringForStatus(TransactionEnroll.TransactionEnrollStatus.Error), TextView.BufferType.Normal);
            }
            else if (oTransaction.getSent() == false)
            {
                tvView.SetText(oTransaction.getStringForStatus(TransactionEnroll.TransactionEnrollStatus.WaitingToSend), TextView.BufferType.Normal);                   
            }
            else if (oTransaction.getError())
            {
                tvView.SetText(oTransaction.getStringForStatus(TransactionEnroll.TransactionEnrollStatus.Error), TextView.BufferType.Normal);
            }
            else
            {
                tvView.SetText(oTransaction.getStringForStatus(TransactionEnroll.TransactionEnrollStatus.Sent), TextView.BufferType.Normal);
            }

            liLayout.AddView(tvView);

            if (m_bHideNameColumn == false)
            {
                vView = new View(m_oContext);
                oLP = new LinearLayout.LayoutParams(DividerWidth, -1);
                vView.LayoutParameters = oLP;
                vView.SetBackgroundColor(Color.LightGray);
                liLayout.AddView(vView);
      
                TextView tvName;
                tvName = new TextView(m_oContext);
                // The name and date cells wrap their content height, while the status cell and the
                // dividers fill the row height.
                oLP = new LinearLayout.LayoutParams(Width, Height);
                oLP.Weight = 1;
                tvName.LayoutParameters = oLP;
                if (oTransaction == null)
                {
                    tvName.SetText("", TextView.BufferType.Normal);
                }
                else
                {
                    tvName.SetText(oTransaction.getName(), TextView.BufferType.Normal);
                }
                liLayout.AddView(tvName);
            }

            if (m_bShowDateColumn == true)
            {
                vView = new View(m_oContext);
                oLP = new LinearLayout.LayoutParams(DividerWidth, -1);
                vView.LayoutParameters = oLP;
                vView.SetBackgroundColor(Color.LightGray);
                liLayout.AddView(vView);

                TextView tvDTCaptured;
                tvDTCaptured = new TextView(m_oContext);
                oLP = new LinearLayout.LayoutParams(Width, Height);
                oLP.Weight = 1;
                tvDTCaptured.LayoutParameters = oLP;
                if (oTransaction == null)
                {
                    tvDTCaptured.SetText("", TextView.BufferType.Normal);
                }
                else
                {
                    // Month and day are unpadded and hours use the 24-hour clock. For example,
                    // 14:07 on day 5 of month 3 shows as "3/5 14:07", and with the year enabled a
                    // two-digit year follows the day.
                    if (m_bDisplayYear)
                    {
                        tvDTCaptured.SetText(oTransaction.getDTCaptured().ToString("M/d/yy HH:mm"), TextView.BufferType.Normal);
                    }
                    else
                    {
                        tvDTCaptured.SetText(oTransaction.getDTCaptured().ToString("M/d HH:mm"), TextView.BufferType.Normal);
                    }
                }
                liLayout.AddView(tvDTCaptured);
            }

            // The trailing divider closes the row, so a row always has one more divider than
            // cells. With both optional columns shown, that is three cells and four dividers.
            vView = new View(m_oContext);
            oLP = new LinearLayout.LayoutParams(DividerWidth, -1);
            vView.LayoutParameters = oLP;
            vView.SetBackgroundColor(Color.LightGray);
            liLayout.AddView(vView);

            // Odd positions get the webbutton resource color and even ones white, so position 0 is
            // white, 1 tinted, 2 white. The color is set on every call because a recycled view
            // keeps the color from its last position.
            if ((position % 2) == 1)
            {
                oView.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.webbutton));
            }
            else
            {
                oView.SetBackgroundColor(Color.White);
            }

            return oView;
        }
    }
}
