using System;
using System.Linq;
using ArtX.Common;
using ArtX.Data;
using ArtX.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page
{
	/// <summary>
	/// Dane uczestnika i jego pracy dyplomowej.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ArtistDetailsPage : ContentPage
	{
		private readonly Artist artist;

		/// <summary>
		/// showOnPlan offers the button to the plan that holds the participant's hot spot.
		/// </summary>
		public ArtistDetailsPage(Artist artist, bool showOnPlan)
		{
			InitializeComponent();
			this.artist = artist;
			BindingContext = artist;
			btnShowOnPlan.IsVisible = showOnPlan;
		}

		void BtnShowOnPlan_Clicked(object sender, EventArgs e)
		{
			// Spots and participants meet by UniqueName only: Artist.Id is 0 for everyone.
			var plan = ArtData.Instance.AllFloorPlans.First(x => x.HotSpots.Any(spot => spot.UniqueName == artist.UniqueName));
			Log.Debug(this, artist.UniqueName + " on floor " + plan.Id, "BtnShowOnPlan_Clicked");
			Navigation.PushAsync(new FloorPlanPage(plan.Id));
		}
	}
}
