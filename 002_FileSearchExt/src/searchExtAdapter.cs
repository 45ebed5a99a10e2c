/*
 * Adapts a list of ResultData records to ResultListItem rows. Each row shows the extension, the
 * LanguageSupport-translated description, and four platform logos in color or gray depending on
 * the record's platform string.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

using FileSearchExt.WCFService;


namespace FileSearchExt
{
	public class SearchExtAdapter : BaseAdapter<ResultData>
	{
		readonly Activity context = null;
		readonly IList<ResultData> searchExtResultList = new List<ResultData>();

		public SearchExtAdapter(Activity context, IList<ResultData> resultList)
			: base()
		{
			this.context = context;
			// The adapter keeps the caller's list object itself. Count and the indexer read it
			// live, so changes to that list show up here.
			this.searchExtResultList = resultList;
		}

		public override ResultData this[int index] { get { return searchExtResultList[index]; } }

		/// <summary>
		/// Row ids are simply positions, which is why ResultListActivity looks records up by
		/// e.Position.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override int Count { get { return searchExtResultList.Count; } }

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var searchExtItem = searchExtResultList[position];
			// A recycled row is reused when offered; otherwise a new one is inflated without
			// attaching it to the parent. The layout's root must be a RelativeLayout for the cast.
			var resultView = (convertView ?? context.LayoutInflater.Inflate(Resource.Layout.ResultListItem, parent, false)) as RelativeLayout;

			using (var textViewDescription = resultView.FindViewById<TextView>(Resource.Id.textViewDescription))
			{
				using (var textViewName = resultView.FindViewById<TextView>(Resource.Id.textViewName))
				{
					ImageView winLogoView = resultView.FindViewById<ImageView>(Resource.Id.imageViewLogoWin);
					ImageView macLogoView = resultView.FindViewById<ImageView>(Resource.Id.imageViewLogoMac);
					ImageView linuxLogoView = resultView.FindViewById<ImageView>(Resource.Id.imageViewLogoUnix);
					ImageView os2LogoView = resultView.FindViewById<ImageView>(Resource.Id.imageViewLogoOS2);

					// Each logo is set in both branches, so a recycled row never keeps the
					// previous record's colored logo. The match is a case-insensitive substring
					// test, the same as in DetailActivity.
					if (searchExtItem.Platform.ToUpperInvariant().Contains("WIN"))
					{
						Drawable winLogo = context.Resources.GetDrawable(Resource.Drawable.winlogo);
						winLogoView.SetImageDrawable(winLogo);
					}
					else
					{
						Drawable winLogo_gray = context.Resources.GetDrawable(Resource.Drawable.WinLogo_gray);
						winLogoView.SetImageDrawable(winLogo_gray);
					}

					if (searchExtItem.Platform.ToUpperInvariant().Contains("MAC"))
					{
						Drawable macLogo = context.Resources.GetDrawable(Resource.Drawable.MacLogo);
						macLogoView.SetImageDrawable(macLogo);
					}
					else
					{
						Drawable macLogo_gray = context.Resources.GetDrawable(Resource.Drawable.MacLogo_gray);
						macLogoView.SetImageDrawable(macLogo_gray);
					}

					if (searchExtItem.Platform.ToUpperInvariant().Contains("UNIX"))
					{
						Drawable linuxLogo = context.Resources.GetDrawable(Resource.Drawable.LinuxLogo);
						linuxLogoView.SetImageDrawable(linuxLogo);
					}
					else
					{
						Drawable linuxLogo_gray = context.Resources.GetDrawable(Resource.Drawable.LinuxLogo_gray);
						linuxLogoView.SetImageDrawable(linuxLogo_gray);
					}

					if (searchExtItem.Platform.ToUpperInvariant().Contains("OS2"))
					{
						Drawable os2Logo = context.Resources.GetDrawable(Resource.Drawable.OS2Logo);
						os2LogoView.SetImageDrawable(os2Logo);
					}
					else
					{
						Drawable os2Logo_gray = context.Resources.GetDrawable(Resource.Drawable.OS2Logo_gray);
						os2LogoView.SetImageDrawable(os2Logo_gray);
					}

					textViewName.SetText(searchExtItem.Extension, TextView.BufferType.Normal);
				}
				textViewDescription.SetText(LanguageSupport.TranslateStringDescription(searchExtItem.Description), TextView.BufferType.Normal);
			}

			return resultView;
		}
	}
}
