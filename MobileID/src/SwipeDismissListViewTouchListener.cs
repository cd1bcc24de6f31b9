using System;
using Android.Views;
using Android.Widget;

namespace MobileID
{
    /// <summary>
    /// Touch listener of a list whose rows can be swiped away. A row that the callbacks'
    /// canDismiss allows, swiped sideways by more than half the list's width, goes to onDismiss.
    /// Every other touch is left to the list, so a tap still clicks the row.
    /// </summary>
    public class SwipeDismissListViewTouchListener : Java.Lang.Object, View.IOnTouchListener
    {
        // Sideways movement (pixels) after which the touch is a swipe and no longer a tap
        private const int SWIPESLOP = 16;

        private ListView m_lvList;
        private IDismissCallbacks m_oCallbacks;
        // The row under the finger at touch down, when it may be dismissed
        private int m_iDownPosition = ListView.InvalidPosition;
        private float m_fDownX;
        private bool m_bSwiping = false;

        public SwipeDismissListViewTouchListener(ListView lvList, IDismissCallbacks oCallbacks)
        {
            m_lvList = lvList;
            m_oCallbacks = oCallbacks;
        }

        public bool OnTouch(View v, MotionEvent e)
        {
            switch (e.ActionMasked)
            {
                case MotionEventActions.Down:
                    m_oCallbacks.rememberCoordinates(e.GetX(), e.GetY());
                    m_fDownX = e.GetX();
                    m_bSwiping = false;
                    m_iDownPosition = m_lvList.PointToPosition((int)e.GetX(), (int)e.GetY());
                    if (m_iDownPosition != ListView.InvalidPosition && m_oCallbacks.canDismiss(m_iDownPosition) == false)
                    {
                        m_iDownPosition = ListView.InvalidPosition;
                    }
                    return false;
                case MotionEventActions.Move:
                    if (m_iDownPosition != ListView.InvalidPosition && Math.Abs(e.GetX() - m_fDownX) > SWIPESLOP)
                    {
                        m_bSwiping = true;
                    }
                    return m_bSwiping;
                case MotionEventActions.Up:
                    bool bSwiped = m_bSwiping;
                    if (m_bSwiping && Math.Abs(e.GetX() - m_fDownX) > m_lvList.MeasuredWidth / 2)
                    {
                        m_oCallbacks.onDismiss(m_lvList, new int[] { m_iDownPosition });
                    }
                    m_iDownPosition = ListView.InvalidPosition;
                    m_bSwiping = false;
                    return bSwiped;
            }
            return false;
        }
    }
}
