using ArtX.Page;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX
{
	/// <summary>
	/// The application that a platform starts: the intro page inside a NavigationPage, through which
	/// every page is pushed.
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : Application
	{
		public App()
		{
			InitializeComponent();
			MainPage = new NavigationPage(new IntroPage());
		}
	}
}
