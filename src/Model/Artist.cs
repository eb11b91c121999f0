/*
 * Holds one artist record with plain settable fields, including a Faculty reference and a
 * UniqueName key, plus read-only FullName and ImageName values computed on each read.
 */
namespace ArtX.Model
{
    public class Artist : IListItem
    {
        public int Id
        { get; set; }

        public string Name
        { get; set; }

        public string Surname
        { get; set; }

        /// <summary>
        /// Joins with one space; a two-word Name keeps its inner space.
        /// </summary>
        public string FullName
        { get { return Name + " " + Surname; } }

        public string Promoter
        { get; set; }

        public string Lab
        { get; set; }

        /// <summary>
        /// Reference to faculty
        /// </summary>
        public Faculty Faculty
        { get; set; }

        public string Title
        { get; set; }

        public string Email
        { get; set; }

        public string ImageName
        { get { return "artist" + 1 + ".jpg"; } }

        public string UniqueName
        { get; set; }

        public int Floor
        { get; set; }

        public int CoordX
        { get; set; }

        public int CoordY
        { get; set; }

        /// <summary>
        /// Id 0 gives "[Artist: 0 " followed by Name, a space and Surname, then "]".
        /// </summary>
        public override string ToString()
        {
            return string.Format("[Artist: {0} {1} {2}]", Id, Name, Surname);
        }
    }
}
