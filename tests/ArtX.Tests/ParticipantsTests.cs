/*
 * Checks the participant list, its faculty picker, the details page and the shared data behind
 * them. The list opens on the extra all-faculties entry, with 37 rows grouped under nine
 * upper-cased faculty headers. Picking the third entry shows only that faculty's rows, with no
 * headers. Selecting a row opens the details page with its plan button, and going back twice finds
 * the picker still set. The data test asserts the counts, the surname order, that each faculty
 * holds exactly its own participants, and that each hot spot matches one participant by
 * UniqueName.
 */
using System.Linq;
using ArtX.Data;
using ArtX.Page;
using Xunit;

namespace ArtX.Tests
{
    public class ParticipantsTests
    {
        [Fact]
        public void ListShowsEveryFacultyGroupedThenAPickedFacultyAlone()
        {
            var screen = Host.Start();
            screen.Do("Uczestnicy");
            Assert.IsType<ArtistListPage>(screen.Current);

            var lines = screen.Render();
            Assert.Contains("[1] picker: Wydział = Wszystkie wydziały", lines);
            Assert.Equal(37, lines.Count(x => x.Contains("] row: ")));
            var headers = ArtData.Instance.AllFaculties.Select(x => x.Name.ToUpper()).ToList();
            Assert.Equal(9, headers.Count);
            // lines.Where keeps only the lines that equal a header, so the headers must appear
            // once each and in AllFaculties order; an extra, missing or reordered header fails.
            Assert.Equal(headers, lines.Where(headers.Contains));

            // Entry 3 sets picker index 2, which is the third faculty in Filter.
            screen.Do("picker", "3");
            lines = screen.Render();
            Assert.Contains("[1] picker: Wydział = Wydział Grafiki", lines);
            Assert.DoesNotContain(lines, headers.Contains);
            Assert.Equal(new[] { "Beata Kalinowska-Lis", "Dominika Lasota", "Hania Mączka", "Weronika Nawrot", "Ola Orzeł", "Karolina Pająk", "Adrian Rataj" },
                lines.Where(x => x.Contains("] row: ")).Select(x => x.Substring(x.IndexOf("row: ") + 5)));
        }

        [Fact]
        public void SelectedParticipantShowsDetailsAndTheirPlan()
        {
            var screen = Host.Start();
            screen.Do("Uczestnicy");
            screen.Do("picker", "3");
            screen.Do("Beata Kalinowska-Lis");

            Assert.IsType<ArtistDetailsPage>(screen.Current);
            Assert.Equal(new[] { "== Beata Kalinowska-Lis ==", "Beata Kalinowska-Lis", "Syria/Uchodźcy", "Wydział Grafiki",
                    "Pracownia Multimedialnej Kreacji Artystycznej", "prof. Waldemar Szulc", "beata.lis@mail.example",
                    "image: artist1.jpg", "[1] button: Pokaż na planie" },
                screen.Render());

            // Her spot "LisBeata" is on the third floor; her surname is Kalinowska-Lis and her Id 0.
            screen.Do("Pokaż na planie");
            Assert.IsType<FloorPlanPage>(screen.Current);
            Assert.Equal("Piętro 3", screen.Current.Title);

            // Back on the list, the picked faculty is kept.
            Assert.Null(screen.Execute("back"));
            Assert.Null(screen.Execute("back"));
            Assert.Contains("[1] picker: Wydział = Wydział Grafiki", screen.Render());
        }

        [Fact]
        public void DataJoinsFacultiesParticipantsAndSpots()
        {
            var data = ArtData.Instance;

            Assert.Equal(9, data.AllFaculties.Count);
            Assert.Equal(37, data.AllArtist.Count);
            Assert.Equal(data.AllArtist.OrderBy(x => x.Surname), data.AllArtist);
            foreach (var faculty in data.AllFaculties)
                Assert.Equal(data.AllArtist.Where(x => x.Faculty == faculty), faculty);
            // Each participant appears in its own faculty's list exactly once, so these
            // self-matches add up to the participant count.
            Assert.Equal(37, data.AllArtist.Sum(x => x.Faculty.Count(y => y == x)));

            var spots = data.AllFloorPlans.SelectMany(x => x.HotSpots).ToList();
            Assert.Equal(37, spots.Count);
            Assert.All(spots, spot => Assert.Single(data.AllArtist, x => x.UniqueName == spot.UniqueName));
            // Floor ids run from 0 to FloorsCount minus one, in list order.
            Assert.Equal(Enumerable.Range(0, data.FloorsCount), data.AllFloorPlans.Select(x => x.Id));
        }
    }
}
