namespace MobileID
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Adapter for the historical dispositions list: one row per disposition with its date and
    /// user, the disposition and the comment. Rows are built in code.
    /// </summary>
    class DispositionAdapter : BaseAdapter
    {
        Context m_oContext;
        List<Disposition> m_oDispositions;
        bool m_bDisplayYear;

        public DispositionAdapter(Context context, List<Disposition> oDispositions)
        {
            m_oContext = context;
            m_oDispositions = new List<Disposition>(oDispositions);
        }

        public void setDisplayYear(bool bDisplayYear)
        {
            m_bDisplayYear = bDisplayYear;
        }

        public override int Count
        {
            get { return m_oDispositions.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return m_oDispositions[position];
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Disposition oDisposition = m_oDispositions[position];
            DateTime dtValue;
            // The server sends the date as text; it is shown like the transaction dates when it
            // parses, else as sent.
            string sDateTime = DateTime.TryParse(oDisposition.getDateTime(), out dtValue) ? Common.getFormattedDateValue(dtValue, m_bDisplayYear) : oDisposition.getDateTime();

            LinearLayout oRow = new LinearLayout(m_oContext);
            oRow.Orientation = Orientation.Vertical;
            oRow.SetPadding(10, 10, 10, 10);
            addLine(oRow, sDateTime + "  " + oDisposition.getUserName());
            addLine(oRow, "Disposition: " + oDisposition.getDisposition());
            addLine(oRow, "Comment: " + oDisposition.getComment());
            return oRow;
        }

        private void addLine(LinearLayout oRow, string sText)
        {
            TextView oTextView = new TextView(m_oContext);
            oTextView.SetText(sText, TextView.BufferType.Normal);
            oRow.AddView(oTextView);
        }
    }
}
