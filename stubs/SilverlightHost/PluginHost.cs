// Host example: does the Silverlight plug-in's part. It creates the app, sets the address the app was
// loaded from, raises Startup, shows the screen as text and routes typed input to the named controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Maps.MapControl;
using Visifire.Charts;

namespace SilverlightHost
{
    public class PluginHost
    {
        /// <summary>
        /// Silverlight's plug-in builds the application named in the manifest of the XAP found at
        /// its source address; here the application is always WaterMonitor.App, and source is only
        /// stored as its load address.
        /// </summary>
        public PluginHost(Uri source)
        {
            App = new WaterMonitor.App();
            App.Host.Source = source;
            App.Start();
        }

        public Application App { get; private set; }

        // The XAML pages on screen, the innermost last, then the open dialogs, the top one last.
        public List<FrameworkElement> Scopes()
        {
            var scopes = new List<FrameworkElement>();
            Walk(App.RootVisual, e =>
            {
                FrameworkElement fe = e as FrameworkElement;
                if (fe != null && fe.NameScope != null)
                {
                    scopes.Add(fe);
                }
            });
            scopes.AddRange(ChildWindow.OpenWindows);
            return scopes;
        }

        // The control of that name on the topmost dialog or page that has one.
        public T Find<T>(string name) where T : class
        {
            return Retry(() => Enumerable.Reverse(Scopes()).Select(scope => scope.FindName(name)).FirstOrDefault(found => found != null) as T);
        }

        // A service reply that changes the tree while it is read can make the reading fail, with any
        // exception: read it again, a few times.
        private static T Retry<T>(Func<T> read)
        {
            for (int tries = 0; ; tries++)
            {
                try
                {
                    return read();
                }
                catch (Exception) when (tries < 5)
                {
                    Thread.Sleep(20);
                }
            }
        }

        // One line of input: type NAME TEXT | click NAME | select NAME ITEM | move NAME X Y | show.
        public void Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0] == "show")
            {
                return;
            }
            object control = words.Length > 1 ? Find<object>(words[1]) : null;
            // Only collapse is checked, so a control on the page under an open dialog still takes
            // input here; in Silverlight an open ChildWindow is modal, and its overlay keeps
            // clicks and keys from the page beneath.
            if (control == null || !OnScreen(control))
            {
                throw new ArgumentException("No control named " + (words.Length > 1 ? words[1] : "") + " on the screen");
            }
            string argument = words.Length > 2 ? words[2] : "";
            switch (words[0])
            {
                case "type":
                    Type(control, argument);
                    break;
                case "click":
                    ((ButtonBase)control).PerformClick();
                    break;
                case "select":
                    Action select = Select(control, argument);
                    Application.Dispatch(select);
                    break;
                case "move":
                    double[] xy = argument.Split(' ').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                    ((UIElement)control).PerformMouseMove(new Point(xy[0], xy[1]));
                    break;
                default:
                    throw new ArgumentException("Unknown command " + words[0]);
            }
        }

        // A control is on the screen unless it, or an element that holds it, is collapsed.
        private static bool OnScreen(object control)
        {
            for (UIElement e = control as UIElement; e != null; e = e.Parent)
            {
                if (e.Visibility == Visibility.Collapsed)
                {
                    return false;
                }
            }
            return true;
        }

        private static void Type(object control, string text)
        {
            if (control is TextBox)
            {
                ((TextBox)control).Text = text;
            }
            else if (control is PasswordBox)
            {
                ((PasswordBox)control).Password = text;
            }
            else
            {
                AutoCompleteBox box = (AutoCompleteBox)control;
                box.Text = text;
                // The whole text is set in one step and then a single key-down is raised, where
                // typing in Silverlight raises one key event and one text change for each
                // keystroke.
                box.PerformKeyDown(Key.Unknown);
            }
        }

        // What choosing the item does, once the item is found.
        private static Action Select(object control, string item)
        {
            if (control is Selector)
            {
                Selector selector = (Selector)control;
                object found = Pick(selector.Items.Cast<object>().ToList(), item, o => ItemText(selector, o));
                return () => selector.SelectedItem = found;
            }
            if (control is DataGrid)
            {
                DataGrid grid = (DataGrid)control;
                List<object> rows = grid.Rows.Select(r => r.DataContext).ToList();
                object found = rows.FirstOrDefault(o => grid.Columns.Any(c => CellText(c, o) == item)) ?? Pick(rows, item, o => null);
                return () => grid.SelectedItem = found;
            }
            if (control is AutoCompleteBox)
            {
                AutoCompleteBox box = (AutoCompleteBox)control;
                object found = Pick(box.ItemsSource.Cast<object>().ToList(), item, box.TextOf);
                return () => box.SelectedItem = found;
            }
            if (control is DatePicker)
            {
                DateTime date = DateTime.Parse(item, CultureInfo.InvariantCulture);
                return () => ((DatePicker)control).SelectedDate = date;
            }
            // A tree item by the headers on its path: "unit/site".
            IEnumerable items = ((TreeView)control).Items;
            TreeViewItem node = null;
            foreach (string header in item.Split('/'))
            {
                node = (TreeViewItem)Pick(items.Cast<object>().ToList(), header, o => Convert.ToString(((TreeViewItem)o).Header));
                items = node.Items;
            }
            return () => ((TreeView)control).SelectItem(node);
        }

        // The item whose text is the one given, else the one at that (1-based) position.
        private static object Pick(IList<object> items, string text, Func<object, string> textOf)
        {
            object match = items.FirstOrDefault(o => textOf(o) == text);
            int position;
            if (match == null && int.TryParse(text, out position) && position >= 1 && position <= items.Count)
            {
                match = items[position - 1];
            }
            if (match == null)
            {
                throw new ArgumentException("No item " + text);
            }
            return match;
        }

        public static string ItemText(ItemsControl control, object item)
        {
            if (item is ContentControl)
            {
                item = ((ContentControl)item).Content;
            }
            if (!string.IsNullOrEmpty(control.DisplayMemberPath) && item != null)
            {
                item = item.GetType().GetProperty(control.DisplayMemberPath).GetValue(item, null);
            }
            return Convert.ToString(item);
        }

        public static string CellText(DataGridColumn column, object item)
        {
            DataGridTextColumn text = column as DataGridTextColumn;
            return text == null || text.Binding == null ? "" : Convert.ToString(text.Binding.Evaluate(item));
        }

        private static void Walk(UIElement element, Action<UIElement> visit)
        {
            if (element == null || element.Visibility == Visibility.Collapsed)
            {
                return;
            }
            visit(element);
            foreach (UIElement child in element.LogicalChildren.ToList())
            {
                Walk(child, visit);
            }
        }

        // The screen as text: each visible named control with what it shows, the dialogs above the page.
        public string Render()
        {
            return Retry(() =>
            {
                var screen = new StringBuilder();
                Walk(App.RootVisual, e => Render(e, screen));
                foreach (ChildWindow window in ChildWindow.OpenWindows)
                {
                    Walk(window, e => Render(e, screen));
                }
                return screen.ToString();
            });
        }

        private static void Render(UIElement element, StringBuilder screen)
        {
            FrameworkElement fe = element as FrameworkElement;
            if (fe == null)
            {
                return;
            }
            if (fe.NameScope != null)
            {
                string title = fe is Page ? ((Page)fe).Title : fe is ChildWindow ? ((ChildWindow)fe).Title : null;
                screen.AppendLine("=== " + fe.GetType().Name + (title == null ? "" : " " + title) + " ===");
            }
            if (string.IsNullOrEmpty(fe.Name))
            {
                return;
            }
            string head = fe.Name + " [" + fe.GetType().Name + "] ";
            if (fe is TextBox)
            {
                screen.AppendLine(head + ((TextBox)fe).Text);
            }
            else if (fe is PasswordBox)
            {
                // One * stands for each character here; Silverlight's PasswordBox shows its
                // PasswordChar, which is a black circle by default.
                screen.AppendLine(head + new string('*', ((PasswordBox)fe).Password.Length));
            }
            else if (fe is Image)
            {
                var bitmap = ((Image)fe).Source as System.Windows.Media.Imaging.BitmapImage;
                screen.AppendLine(head + (bitmap == null ? "" : bitmap.UriSource.ToString()));
            }
            else if (fe is DatePicker)
            {
                DateTime? date = ((DatePicker)fe).SelectedDate;
                // Dates are always shown as year-month-day here, while Silverlight's DatePicker
                // shows them in the current culture's short or long date pattern.
                screen.AppendLine(head + (date == null ? "" : date.Value.ToString("yyyy-MM-dd")));
            }
            else if (fe is AutoCompleteBox)
            {
                AutoCompleteBox box = (AutoCompleteBox)fe;
                screen.AppendLine(head + box.Text);
                if (box.IsDropDownOpen && box.ItemsSource != null)
                {
                    foreach (object item in box.ItemsSource.Cast<object>().Where(o => box.TextOf(o).StartsWith(box.Text, StringComparison.Ordinal)))
                    {
                        screen.AppendLine("    " + box.TextOf(item));
                    }
                }
            }
            else if (fe is Selector)
            {
                Selector selector = (Selector)fe;
                // Every item is listed for any Selector, with the selected one marked *, but in
                // Silverlight a closed ComboBox shows only its selected item.
                screen.AppendLine(head + string.Join(" | ", selector.Items.Cast<object>().Select(o => (ReferenceEquals(o, selector.SelectedItem) ? "*" : "") + ItemText(selector, o))));
            }
            else if (fe is TreeView)
            {
                screen.AppendLine(head);
                RenderTree(((TreeView)fe).Items, ((TreeView)fe).SelectedItem, "    ", screen);
            }
            else if (fe is DataGrid)
            {
                RenderGrid((DataGrid)fe, head, screen);
            }
            else if (fe is Map)
            {
                RenderMap((Map)fe, head, screen);
            }
            else if (fe is Chart)
            {
                Chart chart = (Chart)fe;
                screen.AppendLine(head + string.Join(" ", chart.Titles.Select(t => t.Text)));
                foreach (DataSeries series in chart.Series)
                {
                    screen.AppendLine("    " + series.RenderAs + ": " + string.Join(", ", series.DataPoints.Select(p => p.AxisXLabel + "=" + p.YValue)));
                }
            }
            else if (fe is ContentControl && !(fe is UserControl) && !(fe is ChildWindow) && !(fe is Frame))
            {
                screen.AppendLine(head + ((ContentControl)fe).Content);
            }
        }

        private static void RenderTree(IEnumerable items, object selected, string indent, StringBuilder screen)
        {
            foreach (TreeViewItem item in items.OfType<TreeViewItem>())
            {
                screen.AppendLine(indent + (item == selected ? "*" : "") + (item.Items.Count == 0 ? "  " : item.IsExpanded ? "- " : "+ ") + item.Header);
                if (item.IsExpanded)
                {
                    RenderTree(item.Items, selected, indent + "    ", screen);
                }
            }
        }

        private static void RenderGrid(DataGrid grid, string head, StringBuilder screen)
        {
            List<DataGridColumn> columns = grid.Columns.Where(c => c.Visibility == Visibility.Visible).ToList();
            screen.AppendLine(head + string.Join(" | ", columns.Select(c => c.Header)));
            foreach (DataGridRow row in grid.Rows)
            {
                string mark = Equals(row.DataContext, grid.SelectedItem) ? "*" : " ";
                screen.AppendLine("  " + mark + row.Header + " " + string.Join(" | ", columns.Select(c => CellText(c, row.DataContext))));
            }
        }

        private static void RenderMap(Map map, string head, StringBuilder screen)
        {
            screen.AppendLine(head + string.Format(CultureInfo.InvariantCulture, "{0} centre {1:f6},{2:f6} zoom {3}",
                map.Mode is AerialMode ? (((AerialMode)map.Mode).Labels ? "aerial with labels" : "aerial") : "road",
                map.Center.Longitude, map.Center.Latitude, map.ZoomLevel));
            foreach (UIElement layer in map.Children)
            {
                if (layer is MapTileLayer)
                {
                    screen.AppendLine("    tile layer " + string.Join(", ", ((MapTileLayer)layer).TileSources.Select(t => t.UriFormat)));
                }
                foreach (Pushpin pin in layer.LogicalChildren.OfType<Pushpin>())
                {
                    string tip = Convert.ToString(ToolTipService.GetToolTip(pin)) ?? "";
                    screen.AppendLine(string.Format(CultureInfo.InvariantCulture, "    pin {0:f6},{1:f6} {2}", pin.Location.Longitude, pin.Location.Latitude,
                        tip.Replace(Environment.NewLine, "; ").TrimEnd(' ', ';')));
                }
            }
        }
    }
}
