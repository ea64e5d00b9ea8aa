// Stand-in of the Silverlight, SDK and Toolkit controls that src/ and its XAML use: what they hold and
// the events the application relies on. No layout, templates or drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
    }

    [ContentProperty("Children")]
    public class Panel : FrameworkElement
    {
        public Panel()
        {
            Children = new UIElementCollection(this);
        }

        public UIElementCollection Children { get; private set; }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return Children; }
        }
    }

    public class Grid : Panel
    {
    }

    public class StackPanel : Panel
    {
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        private object content;

        public object Content
        {
            get { return content; }
            set
            {
                RemoveLogicalChild(content);
                content = value;
                AddLogicalChild(value);
            }
        }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return content is UIElement ? new[] { (UIElement)content } : Enumerable.Empty<UIElement>(); }
        }
    }

    public class UserControl : ContentControl
    {
    }

    public class Page : UserControl
    {
        public string Title { get; set; }

        // Called by the frame once it has created the page and shown it.
        protected internal virtual void OnNavigatedTo(NavigationEventArgs e)
        {
        }

        // Called by the frame when it shows another page in place of this one.
        protected internal virtual void OnNavigatedFrom(NavigationEventArgs e)
        {
        }
    }

    public class ChildWindow : ContentControl
    {
        private static readonly List<ChildWindow> openWindows = new List<ChildWindow>();
        private bool? dialogResult;

        public string Title { get; set; }

        // The windows shown above the page, the last one on top.
        public static IList<ChildWindow> OpenWindows
        {
            get
            {
                lock (openWindows)
                {
                    return openWindows.ToList();
                }
            }
        }

        public event EventHandler Closed;

        // Setting the result closes the window, as in Silverlight.
        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                Close();
            }
        }

        public void Show()
        {
            lock (openWindows)
            {
                openWindows.Add(this);
            }
            Attach(true);
        }

        public void Close()
        {
            lock (openWindows)
            {
                if (!openWindows.Remove(this))
                {
                    return;
                }
            }
            Attach(false);
            Application.Dispatch(() => Closed?.Invoke(this, EventArgs.Empty));
        }
    }

    public class TextBox : Control
    {
        public string Text { get; set; } = "";
    }

    public class PasswordBox : Control
    {
        public string Password { get; set; } = "";
    }

    public class Label : ContentControl
    {
    }

    public class Image : FrameworkElement
    {
        public ImageSource Source { get; set; }
    }

    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;

        // Input as the host delivers it: a click on the button.
        public void PerformClick()
        {
            Application.Dispatch(OnClick);
        }

        protected virtual void OnClick()
        {
            Click?.Invoke(this, new RoutedEventArgs());
        }
    }

    public class Button : ButtonBase
    {
    }

    public class HyperlinkButton : ButtonBase
    {
        public Uri NavigateUri { get; set; }
        public string TargetName { get; set; }

        // A link with an address shows it in the frame that TargetName names.
        protected override void OnClick()
        {
            base.OnClick();
            if (NavigateUri != null)
            {
                Frame frame = FindName(TargetName) as Frame;
                if (frame == null)
                {
                    // A TargetName that names no frame throws here. In Silverlight, the link then
                    // opens in the browser window or frame that TargetName names.
                    throw new InvalidOperationException("No frame named " + TargetName);
                }
                frame.Navigate(NavigateUri);
            }
        }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : RoutedEventArgs
    {
        internal SelectionChangedEventArgs(object removed, object added)
        {
            RemovedItems = removed == null ? new object[0] : new[] { removed };
            AddedItems = added == null ? new object[0] : new[] { added };
        }

        public IList AddedItems { get; private set; }
        public IList RemovedItems { get; private set; }
    }

    // The items of an items control: elements among them get the control as parent.
    public class ItemCollection : Collection<object>
    {
        private readonly ItemsControl owner;

        internal ItemCollection(ItemsControl owner)
        {
            this.owner = owner;
        }

        internal void Reset(IEnumerable items)
        {
            foreach (object item in this)
            {
                owner.RemoveLogicalChild(item);
            }
            base.ClearItems();
            if (items != null)
            {
                foreach (object item in items)
                {
                    base.InsertItem(Count, item);
                    owner.AddLogicalChild(item);
                }
            }
            owner.ItemsChanged();
        }

        protected override void InsertItem(int index, object item)
        {
            // Items can be added here even while ItemsSource is set, whereas Silverlight throws
            // InvalidOperationException for that.
            base.InsertItem(index, item);
            owner.AddLogicalChild(item);
            owner.ItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            object item = this[index];
            base.RemoveItem(index);
            owner.RemoveLogicalChild(item);
            owner.ItemsChanged();
        }

        protected override void ClearItems()
        {
            Reset(null);
        }
    }

    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        private IEnumerable itemsSource;

        public ItemsControl()
        {
            Items = new ItemCollection(this);
        }

        public ItemCollection Items { get; private set; }
        public string DisplayMemberPath { get; set; }

        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                // The source is copied once here. Unlike Silverlight, later changes to a source
                // that implements INotifyCollectionChanged are not followed.
                Items.Reset(value);
            }
        }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return Items.OfType<UIElement>().ToList(); }
        }

        internal virtual void ItemsChanged()
        {
        }
    }

    public class Selector : ItemsControl
    {
        private int selectedIndex = -1;
        private object selectedItem;

        public event SelectionChangedEventHandler SelectionChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value >= 0 && value < Items.Count)
                {
                    Select(value, Items[value]);
                }
                else
                {
                    Select(-1, null);
                }
            }
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                Select(index, index < 0 ? null : value);
            }
        }

        // When the items change, the selection follows its item, or is cleared when it has gone.
        internal override void ItemsChanged()
        {
            int index = selectedItem == null ? -1 : Items.IndexOf(selectedItem);
            Select(index, index < 0 ? null : selectedItem);
        }

        private void Select(int index, object item)
        {
            object old = selectedItem;
            selectedIndex = index;
            selectedItem = item;
            if (!ReferenceEquals(old, item))
            {
                Application.Dispatch(() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(old, item)));
            }
        }
    }

    public class ComboBox : Selector
    {
    }

    public class ComboBoxItem : ContentControl
    {
    }

    public class ListBox : Selector
    {
    }

    public class TreeView : ItemsControl
    {
        private TreeViewItem selected;

        public object SelectedItem
        {
            get { return selected; }
        }

        internal void Select(TreeViewItem item)
        {
            if (selected == item)
            {
                return;
            }
            // The item that was selected before gets no Unselected event here, and the view raises
            // no SelectedItemChanged, unlike the Toolkit's TreeView.
            selected = item;
            if (item != null)
            {
                item.RaiseSelected();
            }
        }
    }

    [ContentProperty("Items")]
    public class TreeViewItem : ItemsControl
    {
        public object Header { get; set; }
        public bool IsExpanded { get; set; }

        public event RoutedEventHandler Selected;

        public TreeView ParentTreeView
        {
            get
            {
                UIElement e = Parent;
                while (e != null && !(e is TreeView))
                {
                    e = e.Parent;
                }
                return (TreeView)e;
            }
        }

        internal void RaiseSelected()
        {
            Application.Dispatch(() => Selected?.Invoke(this, new RoutedEventArgs()));
        }
    }

    // The Toolkit's TreeView extensions that src/ calls.
    public static class TreeViewExtensions
    {
        public static void SelectItem(this TreeView view, object item)
        {
            TreeViewItem container = item as TreeViewItem;
            // Only a TreeViewItem that belongs to this view is selected, and a data item is
            // ignored, whereas the Toolkit's SelectItem finds the container of a data item.
            if (container != null && container.ParentTreeView == view)
            {
                view.Select(container);
            }
        }

        public static TreeViewItem GetParentTreeViewItem(this TreeViewItem item)
        {
            return item.Parent as TreeViewItem;
        }
    }

    public class AutoCompleteBox : Control
    {
        private object selectedItem;

        public IEnumerable ItemsSource { get; set; }
        public string ValueMemberPath { get; set; }
        public string Text { get; set; } = "";
        public bool IsDropDownOpen { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        // The text shown for an item: its ValueMemberPath member, or the item itself.
        public string TextOf(object item)
        {
            object value = string.IsNullOrEmpty(ValueMemberPath) || item == null ? item : item.GetType().GetProperty(ValueMemberPath).GetValue(item, null);
            return value == null ? "" : value.ToString();
        }

        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                object old = selectedItem;
                selectedItem = value;
                if (value != null)
                {
                    Text = TextOf(value);
                    IsDropDownOpen = false;
                }
                if (!ReferenceEquals(old, value))
                {
                    Application.Dispatch(() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(old, value)));
                }
            }
        }
    }

    public class DatePicker : Control
    {
        public DateTime? SelectedDate { get; set; }
    }

    public static class ToolTipService
    {
        private static readonly ConditionalWeakTable<DependencyObject, object> toolTips = new ConditionalWeakTable<DependencyObject, object>();

        public static void SetToolTip(DependencyObject element, object value)
        {
            lock (toolTips)
            {
                toolTips.Remove(element);
                toolTips.Add(element, value);
            }
        }

        public static object GetToolTip(DependencyObject element)
        {
            object value;
            return toolTips.TryGetValue(element, out value) ? value : null;
        }
    }
}

namespace System.Windows.Media
{
    public class ImageSource
    {
    }
}

namespace System.Windows.Media.Imaging
{
    public class BitmapImage : ImageSource
    {
        public BitmapImage(Uri uriSource)
        {
            UriSource = uriSource;
        }

        public Uri UriSource { get; set; }
    }
}

namespace System.Windows.Markup
{
    // Names the property that the content of an element's XAML goes to.
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

// Namespaces that src/ names in a using and uses nothing of.
namespace System.Windows.Ink
{
    public class Stroke
    {
    }
}

namespace System.Windows.Media.Animation
{
    public class Storyboard
    {
    }
}

namespace System.Windows.Documents
{
    public class Run
    {
    }
}
