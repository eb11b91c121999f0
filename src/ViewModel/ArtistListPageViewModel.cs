using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using ArtX.Data;
using ArtX.Model;

namespace ArtX.ViewModel {
    /// <summary>
    ///     Dane strony z listą uczestników: wybór wydziału i lista do pokazania.
    /// </summary>
    public class ArtistListPageViewModel: INotifyPropertyChanged {
        private IEnumerable listItems;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///     The nine faculties in their order, then the entry that shows all of them.
        /// </summary>
        public IList<object> Filter { get; } = new List<object>();

        public bool GroupItemsEnabled { get; private set; }

        public IEnumerable ListItems {
            get { return listItems; }
            private set {
                listItems = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ListItems)));
            }
        }

        public ArtistListPageViewModel() {
            foreach (var faculty in ArtData.Instance.AllFaculties)
                Filter.Add(faculty);
            Filter.Add("Wszystkie wydziały");
        }

        /// <summary>
        ///     Null shows every faculty as a group of its participants; a faculty shows its own alone.
        /// </summary>
        public void SelectedFacultyChanged(Faculty faculty) {
            GroupItemsEnabled = faculty == null;
            if (faculty == null)
                ListItems = ArtData.Instance.AllFaculties;
            else
                ListItems = faculty;
        }
    }
}
