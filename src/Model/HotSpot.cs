namespace ArtX.Model
{
    /// <summary>
    /// An area of a floor plan, in the image's own units, where one graduate's work stands.
    /// UniqueName matches Artist.UniqueName.
    /// </summary>
    public class HotSpot
    {
        public int ArtistId
        { get; set; }

        public string UniqueName
        { get; set; }

        public int StartX
        { get; set; }

        public int EndX
        { get; set; }

        public int StartY
        { get; set; }

        public int EndY
        { get; set; }
    }
}
