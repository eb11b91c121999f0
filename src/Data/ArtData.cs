/*
 * Keeps one shared in-memory data set: a single static instance whose private constructor fills
 * the artist, faculty and floor-plan collections through MockDataBuilder.
 */
using ArtX.Model;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace ArtX.Data
{
    public class ArtData
    {
        private static readonly ArtData _instance  = new ArtData();

        private ArtData()
        {
            // Property initializers run before this body, so Build finds the three collections
            // already created and empty.
            new MockDataBuilder().Build(this);
        }

        public static ArtData Instance
        {
            get { return _instance; }
        }

        public IList<Artist> AllArtist
        { get; set; } = new List<Artist>();

        public ObservableCollection<Faculty> AllFaculties
        { get; set; } = new ObservableCollection<Faculty>();

        public IList<FloorPlan> AllFloorPlans
        { get; set; } = new List<FloorPlan>();

        public int FloorsCount
        {
            get { return AllFloorPlans.Count; }
        }
    }
}
