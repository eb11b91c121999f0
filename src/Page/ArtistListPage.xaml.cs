using System;
using ArtX.Common;
using ArtX.Data;
using ArtX.Model;
using ArtX.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArtX.Page {
    /// <summary>
    ///     Strona z listą wszystkich uczestników.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArtistListPage: ContentPage {
        private bool selectionEnabled = true;
        private ArtistListPageViewModel vm;

        /// <summary>
        ///     Inicjalizuje stronę.
        /// </summary>
        public ArtistListPage() {
            InitializeComponent();

            Title = "Uczestnicy";

            vm = new ArtistListPageViewModel();

            BindingContext = vm;
        }

        /// <summary>
        /// SelectedItem that is not a Faculty reaches the view model as null.
        /// </summary>
        private void Picker_SelectedIndexChanged(object sender, EventArgs e) {
            var picker = sender as Picker;

            vm.SelectedFacultyChanged(picker.SelectedItem as Faculty);
            // Both lists bind to the same ListItems, so exactly one of them is kept visible,
            // chosen by whether the view model groups items.
            listViewWithGroups.IsVisible = vm.GroupItemsEnabled;
            listViewWithoutGroups.IsVisible = !vm.GroupItemsEnabled;
        }

        protected override void OnAppearing() {
            /* Trick to get rid of weird, insufficient group header on iOS. */
            listViewWithGroups.HeightRequest = 44;

            // On the first appearing, selecting an index raises SelectedIndexChanged, which loads the
            // list and sets which ListView is visible; coming back keeps the user's choice. This
            // assumes Filter holds at least ten entries.
            if (FacultyPicker.SelectedIndex < 0)
                FacultyPicker.SelectedIndex = 9;
        }

        private void listView_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            if (!selectionEnabled || (e.SelectedItem == null))
                return;

            Log.Debug(this, "ListItem_Selected", "listView_ItemSelected");
            var page = new ArtistDetailsPage(e.SelectedItem as Artist, true);
            // Clearing SelectedItem raises ItemSelected again with a null item, which the guard
            // above ignores. Clearing lets the same participant be tapped again.
            if (listViewWithGroups.SelectedItem != null)
                listViewWithGroups.SelectedItem = null;
            if (listViewWithoutGroups.SelectedItem != null)
                listViewWithoutGroups.SelectedItem = null;
            Navigation.PushAsync(page);
        }

        private ListView GetActiveList() {
            if (vm.GroupItemsEnabled)
                return listViewWithGroups;
            return listViewWithoutGroups;
        }
    }
}
