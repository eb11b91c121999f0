/*
 * Lets the user choose one of four floors, numbered 0 to 3: each button handler passes its floor
 * number to SelectFloor, which logs it and pushes a floor plan page for that floor.
 */
using ArtX.Common;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FloorsPage : ContentPage
	{
		public FloorsPage ()
		{
			InitializeComponent ();
			Title = "Ekspozycja";
		}

		void buttonFloorZero_Clicked (object sender, EventArgs e)
		{
			SelectFloor (0);
		}

		void buttonFloorOne_Clicked (object sender, EventArgs e)
		{
			SelectFloor (1);
		}

		void buttonFloorTwo_Clicked (object sender, EventArgs e)
		{
			SelectFloor (2);
		}

		void buttonFloorThree_Clicked (object sender, EventArgs e)
		{
			SelectFloor (3);
		}

		void SelectFloor(int i)
		{
			Log.Debug (this, i + " floor selected", "SelectFloor");
			// A new page is built on every click, so no state carries over between visits.
			var page = new FloorPlanPage (i);
			Navigation.PushAsync (page);
		}
	}
}
