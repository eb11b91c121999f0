/*
 * Code-behind for the intro page, which subscribes four buttons to click handlers that each push a
 * newly built page through the page's Navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IntroPage : ContentPage
	{
		public IntroPage()
		{
			InitializeComponent();
			// Handlers are attached after InitializeComponent because the named button fields are
			// only assigned once the XAML has been loaded.
			btnWystawcy.Clicked += BtnWystawcy_Clicked;
			btnFloorPlans.Clicked += BtnFloorPlans_Clicked;
			btnThankyou.Clicked += BtnThankyou_Clicked;
			btnIdea.Clicked += BtnIdea_Clicked;
			// Setting Title here, after InitializeComponent, replaces any title the XAML may have
			// given the page.
			Title = "Coming Out";
		}

		void BtnIdea_Clicked(object sender, System.EventArgs e)
		{
			Navigation.PushAsync(new IdeaPage());
		}

		void BtnThankyou_Clicked(object sender, System.EventArgs e)
		{
			// The log call passes the page itself plus a tag and a message, both set to the
			// handler's name.
			ArtX.Common.Log.Debug(this, "BtnThankyou_Clicked", "BtnThankyou_Clicked");
			Navigation.PushAsync(new ThankyouPage());
		}

		void BtnFloorPlans_Clicked(object sender, System.EventArgs e)
		{
			ArtX.Common.Log.Debug(this, "BtnFloorPlans_Clicked", "BtnFloorPlans_Clicked");
			Navigation.PushAsync(new FloorsPage());
		}

		void BtnWystawcy_Clicked(object sender, System.EventArgs e)
		{
			ArtX.Common.Log.Debug(this, "btnWystawcy_Clicked", "BtnWystawcy_Clicked");
			Navigation.PushAsync(new ArtistListPage());
		}

		void AssignImages()
		{	
			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
					ImageSource.FromFile("Images/sponsor1.png");
					break;
				case Device.Android:
					ImageSource.FromFile("sponsor1.png");
					break;
				case Device.UWP:
					ImageSource.FromFile("Images/sponsor1.png");
					break;
			}
		}
	}
}
