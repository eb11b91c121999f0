/*
 * Checks the start on the text host. MainPage must be a NavigationPage, and the current page must
 * be the intro page titled Coming Out, offering four numbered buttons in order. Idea and
 * Podziękowania must each push their own page, and back must return from Idea to the intro.
 */
using System.Linq;
using ArtX.Page;
using Xamarin.Forms;
using Xunit;

namespace ArtX.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsIntroWithItsFourButtonsInANavigationPage()
        {
            var screen = Host.Start();

            // Constructing App sets Application.Current, so this refers to the app that Host.Start
            // just made.
            Assert.IsType<NavigationPage>(Application.Current.MainPage);
            Assert.IsType<IntroPage>(screen.Current);
            var lines = screen.Render();
            Assert.Equal("== Coming Out ==", lines[0]);
            Assert.Equal(new[] { "[1] button: Idea", "[2] button: Uczestnicy", "[3] button: Ekspozycja", "[4] button: Podziękowania" },
                lines.Where(x => x.StartsWith("[")));
        }

        [Fact]
        public void IdeaOpensItsPageAndBackReturnsToIntro()
        {
            var screen = Host.Start();

            screen.Do("Idea");
            Assert.IsType<IdeaPage>(screen.Current);
            Assert.Equal("Idea", screen.Current.Title);

            Assert.Null(screen.Execute("back"));
            Assert.IsType<IntroPage>(screen.Current);
        }

        [Fact]
        public void ThanksOpensItsPage()
        {
            var screen = Host.Start();

            screen.Do("Podziękowania");
            Assert.IsType<ThankyouPage>(screen.Current);
            Assert.Equal("Podziękowania", screen.Current.Title);
        }
    }
}
