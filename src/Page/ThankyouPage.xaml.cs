/*
 * A page that only loads its compiled XAML; no logic lives in code.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ThankyouPage : ContentPage
	{
		public ThankyouPage()
		{
			InitializeComponent();
		}
	}
}
