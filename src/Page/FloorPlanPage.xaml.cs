using System.Linq;
using ArtX.Common;
using ArtX.Data;
using ArtX.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page
{
	/// <summary>
	/// Plan jednej kondygnacji z miejscami prac uczestników.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FloorPlanPage : ContentPage
	{
		public FloorPlanPage(int floorId)
		{
			InitializeComponent();
			var plan = ArtData.Instance.AllFloorPlans.First(x => x.Id == floorId);
			Title = plan.VisibleName;
			planImage.Source = plan.FileName;
			// Each spot gets a transparent area over the image, in the image's own units.
			foreach (var spot in plan.HotSpots)
			{
				var area = new BoxView { Color = Color.Transparent };
				var tap = new TapGestureRecognizer();
				tap.Tapped += (sender, e) => HotSpot_Tapped(spot);
				area.GestureRecognizers.Add(tap);
				planLayout.Children.Add(area, new Rectangle(spot.StartX, spot.StartY, spot.EndX - spot.StartX, spot.EndY - spot.StartY));
			}
		}

		void HotSpot_Tapped(HotSpot spot)
		{
			Log.Debug(this, spot.UniqueName + " tapped", "HotSpot_Tapped");
			// Match by UniqueName only: every Artist.Id is 0 and HotSpot.ArtistId counts from 1.
			var artist = ArtData.Instance.AllArtist.First(x => x.UniqueName == spot.UniqueName);
			Navigation.PushAsync(new ArtistDetailsPage(artist, false));
		}
	}
}
