// Stand-in for the phone platform: the services that Xamarin.Forms asks of a platform, given plainly.
// It reports Android, the phone it stands in for; work runs at once on the calling thread, with no
// timers or animation, and the named font sizes are fixed.
using System;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace TextHost
{
    public class StandInPlatform : IPlatformServices, ISystemResourcesProvider
    {
        /// <summary>
        /// Gives Xamarin.Forms this platform, before new App().
        /// </summary>
        public static void Init()
        {
            Device.PlatformServices = new StandInPlatform();
            DependencyService.Register<ISystemResourcesProvider, StandInPlatform>();
        }

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => action();

        public Ticker CreateTicker() => new StillTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: case NamedSize.Caption: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Title: return 20;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Header: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => new HttpClient().GetStreamAsync(uri, cancellationToken);

        public IIsolatedStorageFile GetUserStoreForApplication() => new FolderStore(Path.Combine(Path.GetTempPath(), "ArtX.TextHost"));

        public void OpenUriAction(Uri uri) => Console.WriteLine("(open " + uri + ")");

        public void QuitApplication() { }

        public void StartTimer(TimeSpan interval, Func<bool> callback) { }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();

        /// <summary>
        /// No frames are ever drawn, so nothing ticks.
        /// </summary>
        private class StillTicker : Ticker
        {
            protected override void EnableTimer() { }

            protected override void DisableTimer() { }
        }
    }
}
