using System.Linq;
using ArtX;
using TextHost;
using Xunit;

// Application.Current and the platform are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ArtX.Tests
{
    /// <summary>
    /// Starts the app on the text host's stand-in platform and acts on it as a person types there.
    /// </summary>
    public static class Host
    {
        public static Screen Start()
        {
            StandInPlatform.Init();
            return new Screen(new App());
        }

        /// <summary>
        /// Runs the numbered thing on the current page whose line holds text, with entry for a picker.
        /// </summary>
        public static void Do(this Screen screen, string text, string entry = null)
        {
            var line = screen.Render().Single(x => x.StartsWith("[") && x.Contains(text));
            var number = line.Substring(1, line.IndexOf(']') - 1);
            Assert.Null(screen.Execute(entry == null ? number : number + " " + entry));
        }
    }
}
