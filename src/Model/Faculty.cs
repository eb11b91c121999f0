using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ArtX.Model
{
    /// <summary>
    /// A faculty is itself the observable list of its artists, so a view can bind to it directly as
    /// a group. Its items are filled by MockDataBuilder.AggregateArtists.
    /// </summary>
    public class Faculty : System.Collections.ObjectModel.ObservableCollection<Artist>, IListItem
    {
        public int Id
        { get; set; }

        public string Name
        { get; set; }

        public override string ToString()
        {
            return Name;
        }
        
        /// <summary>
        /// Both names are the same Name, since faculties have no separate short form.
        /// </summary>
        public string LongName
        { get { return Name; } }

        public string ShortName
        { get { return Name; } }

        /// <summary>
        /// List item height
        /// </summary>
        public int Height
        { get; set; }

        /// <summary>
        /// Page list show faculty name
        /// </summary>
        public bool ShowNameOnList
        { get; set; } = true;

        /// <summary>
        /// Name visible only if flag is set
        /// </summary>
        public string NameVisibleOnList {
            get
            {
                // Uses ToUpper with the current culture. Name must be set, or this throws. Turning
                // the flag off hides the title as an empty string rather than null.
                if (ShowNameOnList) return Name.ToUpper();
                else return "";
            }
        }

        /// <summary>
        /// Changes color of list row
        /// </summary>
        public Color PageDividerColor
        {
            get
            {
                // Kept in step with NameVisibleOnList, so the divider shows only when the name
                // does.
                if (ShowNameOnList) return Color.LightGray;
                else return Color.Transparent;
            }
        }
    }
}
