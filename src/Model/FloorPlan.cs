using System.Collections.Generic;

namespace ArtX.Model
{
    /// <summary>
    /// One floor of the exhibition: its image and the hot spots drawn on it.
    /// </summary>
    public class FloorPlan
    {
        public int Id
        { get; set; }

        public string FileName
        { get; set; }

        public string VisibleName
        { get; set; }

        public List<HotSpot> HotSpots
        { get; set; }
    }
}
