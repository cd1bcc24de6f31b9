/*
 * Callbacks for a dismissable ListView: record touch coordinates, allow dismissal per position,
 * and handle dismissed positions.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;


namespace MobileID
{
    public interface IDismissCallbacks
    {
        void rememberCoordinates(float X, float Y);
        bool canDismiss(int position);
        void onDismiss(ListView listView, int[] reverseSortedPositions);
    }
}
