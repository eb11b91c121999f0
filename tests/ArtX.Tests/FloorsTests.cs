/*
 * Walks from the intro's Ekspozycja button to each floor plan. The first test presses the four
 * floor buttons in order and expects, for each page, its title, an image named level00 plus the
 * loop index, and one tap area per hot spot, going back after each. The second test taps the
 * ground floor's first area and expects the participant page with nothing numbered, because the
 * plan button is hidden there.
 */
using System.Linq;
using ArtX.Page;
using Xunit;

namespace ArtX.Tests
{
    public class FloorsTests
    {
        [Fact]
        public void EachFloorButtonOpensItsPlanWithOneAreaASpot()
        {
            var screen = Host.Start();
            screen.Do("Ekspozycja");
            Assert.IsType<FloorsPage>(screen.Current);

            var floors = new[] { ("Parter", "Parter", 1), ("Piętro I", "Piętro 1", 11), ("Piętro II", "Piętro 2", 11), ("Piętro III", "Piętro 3", 14) };
            for (var i = 0; i < floors.Length; i++)
            {
                Assert.Contains("[" + (i + 1) + "] button: " + floors[i].Item1, screen.Render());
                Assert.Null(screen.Execute((i + 1).ToString()));
                Assert.IsType<FloorPlanPage>(screen.Current);
                var lines = screen.Render();
                Assert.Equal("== " + floors[i].Item2 + " ==", lines[0]);
                Assert.Equal("image: level00" + i + ".jpg", lines[1]);
                Assert.Equal(floors[i].Item3, lines.Count(x => x.Contains("] tap area ")));
                Assert.Null(screen.Execute("back"));
            }
        }

        [Fact]
        public void TappingASpotShowsItsParticipantWithoutPlanButton()
        {
            var screen = Host.Start();
            screen.Do("Ekspozycja");
            screen.Do("Parter");
            // The bounds are the spot's start X and Y, with end minus start as the width and
            // height.
            Assert.Contains("[1] tap area {X=142 Y=1575 Width=140 Height=140}", screen.Render());

            screen.Do("tap area");
            Assert.IsType<ArtistDetailsPage>(screen.Current);
            var lines = screen.Render();
            Assert.Equal("== Marek Fijałek ==", lines[0]);
            Assert.DoesNotContain(lines, x => x.StartsWith("["));
        }
    }
}
