/*
 * Supplies the rows of an Android list from a private copy of a list of TransactionFR records,
 * choosing one of two row builders on every GetView call. The old builder rebuilds a row of
 * bordered, equally weighted text columns: status, then optional score, name and date. The new
 * builder fills a richer layout with a picture, the capture date, the disposition and a status
 * block holding either a coloured badge or a cycling pending icon. The setters and updateData only
 * change fields read at the next GetView, and nothing here tells the list to redraw. The new
 * builder also advances a counter stored on each record, which drives the pending-icon cycle.
 */
using Android.Content;
using Android.Database;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;

namespace MobileID
{
	/// <summary>
	/// Adapter whose rows are built in code on every call, so recycled rows are cleared and
	/// refilled rather than trusted to hold earlier content.
	/// </summary>
	class TransactionFRAdapter : BaseAdapter
	{
		/// <summary>
		/// Used to inflate row layouts and create child views, and cast to an Activity when handing
		/// bitmaps to Common.setBitmap.
		/// </summary>
		private Context m_oContext = null;
		/// <summary>
		/// Private copy of the caller's list, so later changes to the caller's list do not reach
		/// Count, GetItem or GetView until updateData is called again.
		/// </summary>
		private List<TransactionFR> m_oTransactionsFR = null;
		/// <summary>
		/// Chooses GetViewNewUI when true and GetViewOldUI when false, and is read on every GetView
		/// call.
		/// </summary>
		private bool m_bNewUI = false;
		/// <summary>
		/// This flag and the two after it shape only the old-UI columns; the new-UI builder ignores
		/// them.
		/// </summary>
		private bool m_bHideNameColumn = false;
		private bool m_bShowDateColumn = false;
		private bool m_bShowScoreColumn = false;
		/// <summary>
		/// Adds a two-digit year to the old-UI date column and is passed to
		/// Common.getFormattedDateValue in the new UI.
		/// </summary>
		private bool m_bDisplayYear = false;

		public TransactionFRAdapter(Context context, List<TransactionFR> oTransactionsFR)
		{
			m_oContext = context;
			// Copies the list, so the caller's list must not be null, because the List constructor
			// throws on null.
			m_oTransactionsFR = new List<TransactionFR>(oTransactionsFR);
		}

		/// <summary>
		/// Replaces the whole list with a fresh copy; rows already on screen stay stale until the
		/// list calls GetView again.
		/// </summary>
		public void updateData(List<TransactionFR> oTransactionsFR)
		{
			m_oTransactionsFR = new List<TransactionFR>(oTransactionsFR);
		}

		public void setNewUI(bool bNewUI)
		{
			m_bNewUI = bNewUI;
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

		public override int Count
		{
			// Count() here is the LINQ extension over the copied list, so it gives the number of
			// records, and zero for an empty list.
			get { return m_oTransactionsFR.Count(); }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// ElementAt throws for a position outside 0..Count-1, so positions must come from the
			// current list.
			return m_oTransactionsFR.ElementAt(position);
		}

		public override long GetItemId(int position)
		{
			// The id is just the position, so after updateData the same id can refer to a
			// different record.
			return position;
		}
		/// <summary>
		/// Builds an old-style row by clearing the inflated container and adding text columns
		/// separated by light-gray border views, so the column set follows the current flags even
		/// on recycled rows.
		/// </summary>
		Android.Views.View GetViewOldUI(int position, Android.Views.View convertView, ViewGroup parent)
		{
			// This gets called when a new Row (a line in the ListView) is created.  
			// We are handed a row and need to return it.
			TransactionFR item = m_oTransactionsFR.ElementAt(position);
			// Inflate a row so we can add in our data

			LinearLayout linearLayout1 = null;
			TextView textView1 = null, textView2;
			Android.Views.View view = null;
			bool bJustColor = false;

			// A null convertView means there is no row to reuse, so a new one is inflated;
			// otherwise the recycled row is refilled.
			if (convertView == null)
			{
				LayoutInflater inflator = (LayoutInflater)m_oContext.GetSystemService(Context.LayoutInflaterService);
				view = inflator.Inflate(Resource.Layout.TransactionRowFR, parent, false);
			}
			else
			{
				view = convertView;
			}

			linearLayout1 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);
			// A recycled row still holds the columns from its last record, and without this call
			// the new columns would be added after the old ones.
			linearLayout1.RemoveAllViews();
			linearLayout1.Invalidate();

			//Set the values in each column

			TextView textViewX;
			LinearLayout.LayoutParams layoutParams;
			// Passed as the width, so each text column starts at zero width and weight 1 shares
			// out the space left after the borders. For example, a 400 px row with status, name
			// and date columns has four 4 px borders, giving (400 - 16) / 3 = 128 px per column.
			int iHeight = 0;
			// Border width in pixels, used by every separator view in the old UI.
			int iBorderWidth = 4;

			iHeight = 0;

			{
				View borderView1 = new View(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iBorderWidth, LinearLayout.LayoutParams.MatchParent);
				borderView1.LayoutParameters = layoutParams;
				borderView1.SetBackgroundColor(Android.Graphics.Color.LightGray);
				linearLayout1.AddView(borderView1);

				textView1 = new TextView(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iHeight, LinearLayout.LayoutParams.MatchParent);
				layoutParams.Weight = 1.0f;
				textView1.LayoutParameters = layoutParams;
				textView1.Gravity = GravityFlags.CenterVertical;

				bJustColor = false;
				// Status is chosen in order: error first, then not yet sent, then, once no longer
				// pending, by hit count, and otherwise waiting for a response. For example, a
				// sent, non-pending record with two hits and a new-hit flag shows " ! " followed
				// by the Hit status text.
				if (item.getError())
				{
					textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.Error), TextView.BufferType.Normal);
				}
				else if (item.getSent() == false)
				{
					textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.WaitingToSend), TextView.BufferType.Normal);
				}
				else if (item.getError())
				{
					textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.Error), TextView.BufferType.Normal);
				}
				else if (item.getPending() == false)
				{
					if (item.getNumHits() == 0)
					{
						textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.NoHit), TextView.BufferType.Normal);
						if (bJustColor)
						{
							textView1.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.list_pending_color));
						}
					}
					else if (item.getNewHit())
					{
						// The " ! " prefix is the only thing that tells a new hit apart from a hit
						// already seen.
						textView1.SetText(" ! " + item.getStringForStatus(TransactionFR.TransactionFRStatus.Hit), TextView.BufferType.Normal);
						if (bJustColor)
						{
							textView1.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.list_hit_color));
						}
					}
					else
					{
						textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.Hit), TextView.BufferType.Normal);
						if (bJustColor)
						{
							textView1.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.list_hit_color));
						}
					}
				}
				else
				{
					textView1.SetText(item.getStringForStatus(TransactionFR.TransactionFRStatus.WaitingForResponse), TextView.BufferType.Normal);
				}

				linearLayout1.AddView(textView1);
			}

			// Optional score column, preceded by its own border so that borders always sit between
			// columns.
			if (m_bShowScoreColumn)
			{
				// now seperator
				View borderView1 = new View(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iBorderWidth, LinearLayout.LayoutParams.MatchParent);
				borderView1.LayoutParameters = layoutParams;
				borderView1.SetBackgroundColor(Android.Graphics.Color.LightGray);
				linearLayout1.AddView(borderView1);

				textViewX = new TextView(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iHeight, LinearLayout.LayoutParams.WrapContent);
				layoutParams.Weight = 1.0f;
				textViewX.LayoutParameters = layoutParams;
				if (item == null)
				{
					textViewX.SetText("", TextView.BufferType.Normal);
				}
				else
				{
					textViewX.SetText(item.getScore(), TextView.BufferType.Normal);
				}
				linearLayout1.AddView(textViewX);
			}

			// The name column is shown unless it is hidden, so it appears by default because the
			// flag starts false.
			if (!m_bHideNameColumn)
			{
				// now seperator
				View borderView1 = new View(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iBorderWidth, LinearLayout.LayoutParams.MatchParent);
				borderView1.LayoutParameters = layoutParams;
				borderView1.SetBackgroundColor(Android.Graphics.Color.LightGray);
				linearLayout1.AddView(borderView1);

				textView2 = new TextView(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iHeight, LinearLayout.LayoutParams.WrapContent);
				layoutParams.Weight = 1.0f;
				textView2.LayoutParameters = layoutParams;
				if (item == null)
				{
					textView2.SetText("", TextView.BufferType.Normal);
				}
				else
				{
					textView2.SetText(item.getName(), TextView.BufferType.Normal);
				}
				linearLayout1.AddView(textView2);
			}

			if (m_bShowDateColumn)
			{
				// now seperator
				View borderView1 = new View(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iBorderWidth, LinearLayout.LayoutParams.MatchParent);
				borderView1.LayoutParameters = layoutParams;
				borderView1.SetBackgroundColor(Android.Graphics.Color.LightGray);
				linearLayout1.AddView(borderView1);

				textView2 = new TextView(m_oContext);
				layoutParams = new LinearLayout.LayoutParams(iHeight, LinearLayout.LayoutParams.WrapContent);
				layoutParams.Weight = 1.0f;
				textView2.LayoutParameters = layoutParams;
				if (item == null)
				{
					textView2.SetText("", TextView.BufferType.Normal);
				}
				else
				{
					// Both formats give month and day without leading zeros and 24-hour time; the
					// year form adds a two-digit year after the day.
					if (m_bDisplayYear)
					{
						textView2.SetText(item.getDTCaptured().ToString("M/d/yy HH:mm"), TextView.BufferType.Normal);
					}
					else
					{
						textView2.SetText(item.getDTCaptured().ToString("M/d HH:mm"), TextView.BufferType.Normal);
					}
				}

				linearLayout1.AddView(textView2);
			}

			// border between colums
			View borderView = new View(m_oContext);
			layoutParams = new LinearLayout.LayoutParams(iBorderWidth, LinearLayout.LayoutParams.MatchParent);
			borderView.LayoutParameters = layoutParams;
			borderView.SetBackgroundColor(Android.Graphics.Color.LightGray);
			linearLayout1.AddView(borderView);

			// Alternating colours: odd positions get light blue and even positions white. The
			// colour is set on every call because a recycled row keeps whatever colour it last
			// had.
			if ((position % 2) == 1)
			{
				// Background color for each row.
				view.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.light_light_blue));
			}
			else
			{
				// Background color for each row.
				view.SetBackgroundColor(Android.Graphics.Color.White);
			}


			// Return the row view for display
			return view;

		}

		/// <summary>
		/// Dispatches on the UI flag at each call, so changing the flag affects only rows drawn
		/// afterwards.
		/// </summary>
		public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
		{
			if (m_bNewUI == true)
			{
				return GetViewNewUI(position, convertView, parent);
			}
			else
			{
				return GetViewOldUI(position, convertView, parent);
			}
		}

		/// <summary>
		/// Builds a new-style row: it looks up fixed child views in the inflated layout, resets
		/// their text and styles, and rebuilds the status block inside the left container.
		/// </summary>
		Android.Views.View GetViewNewUI(int position, Android.Views.View convertView, ViewGroup parent)
		{
			// This gets called when a new Row (a line in the ListView) is created.  
			// We are handed a row and need to return it.
			TransactionFR item = m_oTransactionsFR.ElementAt(position);
			// Inflate a row so we can add in our data

			LinearLayout linearLayout1 = null, linearLayout2, linearLayout3;
			Android.Widget.ImageView imageView;

			TextView textViewP1;
			TextView textViewP2;
			TextView textViewC1;
			TextView textViewC2;
			TextView textViewC3;
			TextView textViewM2;

			TextView textViewN4;
			TextView textViewN5;
			TextView textViewN6;
			TextView textViewN9;

			Android.Views.View view = null;
			bool bImageSet = false;

			if (convertView == null)
			{
				LayoutInflater inflator = (LayoutInflater)m_oContext.GetSystemService(Context.LayoutInflaterService);
				view = inflator.Inflate(Resource.Layout.TransactionRowFRNew2, parent, false);
			}
			else
			{
				view = convertView;
			}

			linearLayout1 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout1);      // entire row
			linearLayout2 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout2);      // left
			linearLayout3 = view.FindViewById<LinearLayout>(Resource.Id.linearLayout3);      // right

			imageView = view.FindViewById<ImageView>(Resource.Id.imageView1);
			textViewP1 = view.FindViewById<TextView>(Resource.Id.textViewP1);
			textViewP2 = view.FindViewById<TextView>(Resource.Id.textViewP2);
			textViewC1 = view.FindViewById<TextView>(Resource.Id.textViewC1);
			textViewC2 = view.FindViewById<TextView>(Resource.Id.textViewC2);
			textViewC3 = view.FindViewById<TextView>(Resource.Id.textViewC3);
			textViewM2 = view.FindViewById<TextView>(Resource.Id.textViewM2);

			textViewN4 = view.FindViewById<TextView>(Resource.Id.textViewN4);
			textViewN5 = view.FindViewById<TextView>(Resource.Id.textViewN5);
			textViewN6 = view.FindViewById<TextView>(Resource.Id.textViewN6);
			textViewN9 = view.FindViewById<TextView>(Resource.Id.textViewN9);

			linearLayout1.Invalidate();

			bool bDisplayingImage = false;

			// Picture choice is made in order: first the probe file, if a name is set and the file
			// exists, then the stored UI image bytes, and otherwise the app icon.
			if ((item.getProbeFileName() != null) && (item.getProbeFileName() != string.Empty))
			{
				Java.IO.File oFile = null;

				oFile = new Java.IO.File(item.getProbeFileName());

				if (oFile.Exists())
				{
					Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeFile(oFile.AbsolutePath);
					Common.setBitmap(m_oContext as Android.App.Activity, imageView, bitmap);
					imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);
					bDisplayingImage = true;
				}
			}

			// Skipped when the probe file was shown; the image bytes are used only when the
			// UI-items flag is set and there are more than two bytes to decode.
			if ((bDisplayingImage == false) && (item.getUIItemsFound()) && (item.getUIImage() != null) && (item.getUIImage().Length > 2))
			{
				Android.Graphics.Bitmap bitmap = BitmapFactory.DecodeByteArray(item.getUIImage(), 0, item.getUIImage().Length);
				Common.setBitmap(m_oContext as Android.App.Activity, imageView, bitmap);
				imageView.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);
				bDisplayingImage = true;
			}

			if (bDisplayingImage == true)
			{
				// Decoded pictures fill the view, while the fallback icon gets 50 px of padding on
				// each side, so the padding must be reset each time to suit a recycled row.
				imageView.SetPadding(0, 0, 0, 0);
			}
			else
			{
				imageView.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.icon32));
				imageView.SetPadding(50, 50, 50, 50);
			}

			// The date text comes from Common, which takes the year flag, rather than from a
			// format string here.
			textViewC1.SetText(Common.getFormattedDateValue(item.getDTCaptured(), m_bDisplayYear), TextView.BufferType.Normal);
			// empty (below date)
			textViewC2.SetText(string.Empty, TextView.BufferType.Normal);
			// These fields are cleared on every call so that a recycled row does not show another
			// record's text.
			textViewC3.SetText(string.Empty, TextView.BufferType.Normal);
			textViewM2.SetText(item.getDisposition(), TextView.BufferType.Normal);
			textViewN4.SetText(string.Empty, TextView.BufferType.Normal);
			textViewN5.SetText(string.Empty, TextView.BufferType.Normal);
			textViewN6.SetText(string.Empty, TextView.BufferType.Normal);
			textViewN9.SetText(string.Empty, TextView.BufferType.Normal);

			// Typefaces are reset to normal before the new-hit check, because a recycled row may
			// still be bold from an earlier new-hit record.
			textViewP2.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
			textViewC1.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
			textViewC3.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
			textViewN5.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);
			textViewN9.SetTypeface(null, Android.Graphics.TypefaceStyle.Normal);

			if (item.getNewHit() == true)
			{
				textViewP2.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
				textViewC1.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
				textViewC3.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
				textViewN5.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
				textViewN9.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
			}

			// The status block is re-added below on every call, so the left container must be
			// emptied first or blocks would pile up.
			linearLayout2.RemoveAllViews();
			linearLayout2.Invalidate();

			{
				linearLayout3.RemoveAllViews();
				linearLayout3.Invalidate();

				// The right container is always emptied and hidden here, so the left container
				// holds the status block alone.
				linearLayout3.Visibility = ViewStates.Gone;

				// Fixed height in pixels of the status block added below.
				int iHeight = 100;

				{
					LinearLayout linearLayout = new LinearLayout(m_oContext);
					LinearLayout.LayoutParams wLayoutParams1a = new LinearLayout.LayoutParams(0, iHeight);
					wLayoutParams1a.Weight = 1.0f;
					linearLayout.Orientation = Android.Widget.Orientation.Horizontal;
					linearLayout.LayoutParameters = wLayoutParams1a;
					linearLayout.SetPadding(0, 0, 0, 0);

					// This padding replaces the zero padding set just before, giving 150 px on the
					// sides and 10 px at top and bottom.
					linearLayout.SetPadding(150, 10, 150, 10);
					linearLayout.SetGravity(GravityFlags.Center);

					TextView textView = new TextView(m_oContext);
					LinearLayout.LayoutParams wLayoutParams1 = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
					wLayoutParams1.Weight = 1.0f;
					textView.LayoutParameters = wLayoutParams1;
					textView.SetPadding(0, 0, 0, 0);
					textView.Gravity = GravityFlags.Center;
					textView.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
					textView.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);
					// Fixed label shown at the start of every status block.
					textView.SetText("FR", TextView.BufferType.Normal);

					ImageView iv2 = new ImageView(m_oContext);
					LinearLayout.LayoutParams wLayoutParams2 = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.FillParent);
					wLayoutParams2.Weight = 1.0f;
					iv2.LayoutParameters = wLayoutParams2;
					iv2.SetPadding(20, 0, 10, 0);
					iv2.SetScaleType(Android.Widget.ImageView.ScaleType.FitCenter);

					TextView textView2 = new TextView(m_oContext);
					LinearLayout.LayoutParams wLayoutParams3 = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent);
					wLayoutParams3.Weight = 1.0f;
					wLayoutParams3.SetMargins(0, 0, 10, 0);
					textView2.LayoutParameters = wLayoutParams3;
					textView2.SetPadding(0, 0, 0, 0);
					textView2.Gravity = GravityFlags.Center;
					textView2.SetTextSize(Android.Util.ComplexUnitType.Sp, 16);
					textView2.SetTypeface(null, Android.Graphics.TypefaceStyle.Bold);

					textView2.SetText(string.Empty, TextView.BufferType.Normal);
					bImageSet = false;

					// Mirrors the old-UI status order. Error gives a red "ERROR" badge, an unsent
					// record gives the sent icon, a finished record gives a gold "NO CANDIDATE"
					// badge or a green candidate-count badge, and a pending record gives one of
					// three pending icons.
					if (item.getError())
					{
						iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_red_x_24x24));
						bImageSet = true;
						textView2.SetText("ERROR", TextView.BufferType.Normal);
						textView2.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.red));
						textView2.SetTextColor(Android.Graphics.Color.White);
					}
					else if (item.getSent() == false)
					{
						iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.sent_24x24));
					}
					else if (item.getError())
					{
						iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_red_x_24x24));
						bImageSet = true;
						textView2.SetText("ERROR", TextView.BufferType.Normal);
						textView2.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.red));
						textView2.SetTextColor(Android.Graphics.Color.White);
					}
					else if (item.getPending() == false)
					{
						if (item.getNumHits() == 0)
						{
							iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_no_candidates_24x24));
							bImageSet = true;
							textView2.SetText("NO CANDIDATE", TextView.BufferType.Normal);
							textView2.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.transaction_gold_no_hit));
						}
						else
						{
							iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_candidate_list));
							bImageSet = true;
							// Singular wording is used for exactly one hit; for example, three
							// hits show "3 CANDIDATES".
							if (item.getNumHits() == 1)
							{
								textView2.SetText("1 CANDIDATE", TextView.BufferType.Normal);
							}
							else
							{
								textView2.SetText(item.getNumHits().ToString() + " CANDIDATES", TextView.BufferType.Normal);
							}
							textView2.SetBackgroundColor(Common.getColor(parent.Resources, Resource.Color.transaction_green_hit));
						}
					}
					else
					{
						// The counter picks a frame in a cycle of three. For example, a counter of
						// 4 gives 4 % 3 = 1 and so the second pending icon, and each redraw moves
						// on to the next frame.
						if (item.m_iUICounter % 3 == 0)
						{
							iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_pending_24x24_1));
						}
						else if (item.m_iUICounter % 3 == 1)
						{
							iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_pending_24x24_2));
						}
						else
						{
							iv2.SetImageDrawable(Common.getDrawable(parent.Resources, Resource.Drawable.transaction_pending_24x24_3));
						}
					}

					linearLayout.AddView(textView);

					// When bImageSet is true the text badge is added in place of the icon, so the
					// icon is shown only for unsent and pending records.
					if (bImageSet)
					{
						linearLayout.AddView(textView2);
					}
					else
					{
						linearLayout.AddView(iv2);
					}

					linearLayout2.AddView(linearLayout);
				}
			}

			textViewP1.SetText(string.Empty, TextView.BufferType.Normal);
			textViewP2.SetText(string.Empty, TextView.BufferType.Normal);

			// Incremented after each new-UI render of this record. Because the counter lives on
			// the record and not on the row view, the pending animation follows the record when
			// rows are recycled.
			item.m_iUICounter++;

			return view;
		}
	}
}
