// Stand-in for the phone platform: what a renderer and a touch screen do for the app, as text.
// It sends Appearing and Disappearing on each push and pop, shows the current page line by line
// and numbers what a person can act on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace TextHost
{
    public class Screen
    {
        private readonly NavigationPage navigation;
        private readonly List<Func<int?, string>> actions = new List<Func<int?, string>>();
        private readonly List<string> lines = new List<string>();

        public Screen(Application app)
        {
            navigation = (NavigationPage)app.MainPage;
            navigation.Pushed += (sender, e) => Shown(Below(), e.Page);
            navigation.Popped += (sender, e) => Shown(e.Page, navigation.CurrentPage);
            navigation.SendAppearing();
        }

        public Page Current => navigation.CurrentPage;

        /// <summary>
        /// The page under the one just pushed.
        /// </summary>
        private Page Below()
        {
            var stack = navigation.Navigation.NavigationStack;
            return stack[stack.Count - 2];
        }

        private static void Shown(Page hidden, Page shown)
        {
            hidden.SendDisappearing();
            shown.SendAppearing();
        }

        /// <summary>
        /// The current page as text: its title, then what it shows in order, each thing a person can act on numbered.
        /// </summary>
        public IList<string> Render()
        {
            lines.Clear();
            actions.Clear();
            lines.Add("== " + Current.Title + " ==");
            Walk(Current);
            return lines.ToList();
        }

        /// <summary>
        /// Runs one typed command; gives back a message when it can't be used, else null.
        /// </summary>
        public string Execute(string command)
        {
            Render();
            var words = command.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 1 && words[0] == "back")
            {
                if (navigation.Navigation.NavigationStack.Count < 2)
                    return "nothing to go back to";
                navigation.PopAsync();
                return null;
            }
            if (words.Length < 1 || words.Length > 2 || !int.TryParse(words[0], out var number) || number < 1 || number > actions.Count)
                return "unknown command: " + command;
            int? entry = null;
            if (words.Length == 2)
            {
                if (!int.TryParse(words[1], out var k))
                    return "unknown entry: " + words[1];
                entry = k;
            }
            return actions[number - 1](entry);
        }

        private void Act(string text, Func<int?, string> action)
        {
            actions.Add(action);
            lines.Add("[" + actions.Count + "] " + text);
        }

        private static Func<int?, string> Once(Action action) => entry =>
        {
            if (entry != null)
                return "this takes no entry";
            action();
            return null;
        };

        private void Walk(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case Label label:
                    if (!string.IsNullOrEmpty(label.Text))
                        lines.Add(label.Text);
                    break;
                case Button button:
                    Act("button: " + button.Text, Once(button.SendClicked));
                    break;
                case Image image:
                    lines.Add("image: " + Source(image.Source));
                    break;
                case Picker picker:
                    ShowPicker(picker);
                    break;
                case ListView list:
                    ShowList(list);
                    break;
                default:
                    if (element is View view)
                        foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
                            Act("tap area " + AbsoluteLayout.GetLayoutBounds(view), Once(() => tap.SendTapped(view)));
                    foreach (var child in ((IElementController)element).LogicalChildren)
                        Walk(child);
                    break;
            }
        }

        private static string Source(ImageSource source)
        {
            switch (source)
            {
                case FileImageSource file: return file.File;
                case UriImageSource uri: return uri.Uri.ToString();
                default: return source?.ToString() ?? "(none)";
            }
        }

        private void ShowPicker(Picker picker)
        {
            Act("picker: " + picker.Title + (picker.SelectedIndex < 0 ? "" : " = " + picker.SelectedItem), entry =>
            {
                if (entry == null || entry < 1 || entry > picker.Items.Count)
                    return "pick an entry from 1 to " + picker.Items.Count;
                picker.SelectedIndex = entry.Value - 1;
                return null;
            });
            for (var i = 0; i < picker.Items.Count; i++)
                lines.Add("    " + (i + 1) + ". " + picker.Items[i]);
        }

        private void ShowList(ListView list)
        {
            if (list.ItemsSource == null)
                return;
            foreach (var item in list.ItemsSource)
            {
                if (!list.IsGroupingEnabled)
                {
                    ShowRow(list, item);
                    continue;
                }
                ShowCell(list.GroupHeaderTemplate, item);
                foreach (var row in (IEnumerable)item)
                    ShowRow(list, row);
            }
        }

        private void ShowRow(ListView list, object item)
        {
            var start = lines.Count;
            ShowCell(list.ItemTemplate, item);
            var text = string.Join(" | ", lines.Skip(start).Select(line => line.Trim()));
            lines.RemoveRange(start, lines.Count - start);
            // Choosing a row only sets SelectedItem, so ItemSelected fires, but ItemTapped is
            // never raised, unlike a tap on a phone.
            Act("row: " + text, Once(() => list.SelectedItem = item));
        }

        private void ShowCell(DataTemplate template, object item)
        {
            if (template == null)
            {
                lines.Add(item.ToString());
                return;
            }
            var cell = (Cell)template.CreateContent();
            cell.BindingContext = item;
            Walk(cell);
        }
    }
}
