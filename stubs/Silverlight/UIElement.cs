// Stand-in of the Silverlight element tree: parents and children, names, Loaded, pointer and keys.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace System.Windows
{
    public class DependencyObject
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class UIElement : DependencyObject
    {
        public Visibility Visibility { get; set; }
        public double Opacity { get; set; } = 1;
        public UIElement Parent { get; internal set; }
        public bool IsLoaded { get; private set; }

        public event MouseEventHandler MouseMove;
        public event KeyEventHandler KeyDown;

        // The elements this one holds; the tree that Loaded, FindName and the host walk.
        public virtual IEnumerable<UIElement> LogicalChildren
        {
            get { return Enumerable.Empty<UIElement>(); }
        }

        // Sets or clears this element as the parent of a child; a child that joins a loaded tree
        // is loaded.
        public void AddLogicalChild(object child)
        {
            UIElement e = child as UIElement;
            if (e != null)
            {
                e.Parent = this;
                if (IsLoaded)
                {
                    e.Attach(true);
                }
            }
        }

        public void RemoveLogicalChild(object child)
        {
            UIElement e = child as UIElement;
            if (e != null && e.Parent == this)
            {
                e.Parent = null;
                e.Attach(false);
            }
        }

        internal void Attach(bool loaded)
        {
            if (IsLoaded == loaded)
            {
                return;
            }
            IsLoaded = loaded;
            if (loaded)
            {
                OnLoaded();
            }
            foreach (UIElement child in LogicalChildren.ToList())
            {
                child.Attach(loaded);
            }
        }

        protected virtual void OnLoaded()
        {
        }

        // Input as the host delivers it: the pointer moved to a point over this element.
        public void PerformMouseMove(Point position)
        {
            Application.Dispatch(() => MouseMove?.Invoke(this, new MouseEventArgs(position)));
        }

        public void PerformKeyDown(Key key)
        {
            Application.Dispatch(() => KeyDown?.Invoke(this, new KeyEventArgs(key)));
        }
    }

    public class FrameworkElement : UIElement
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public object DataContext { get; set; }
        public double Width { get; set; } = double.NaN;
        public double Height { get; set; } = double.NaN;

        // The names of the XAML page whose root this element is.
        public IDictionary<string, object> NameScope { get; internal set; }

        public event RoutedEventHandler Loaded;

        protected override void OnLoaded()
        {
            Application.Dispatch(() => Loaded?.Invoke(this, new RoutedEventArgs()));
        }

        // Looks the name up in the name scope of the XAML page this element belongs to.
        public object FindName(string name)
        {
            for (UIElement e = this; e != null; e = e.Parent)
            {
                FrameworkElement fe = e as FrameworkElement;
                if (fe != null && fe.NameScope != null)
                {
                    object found;
                    return fe.NameScope.TryGetValue(name, out found) ? found : null;
                }
            }
            return null;
        }
    }

    // Children of a panel or of a map: each one added gets this collection's owner as parent.
    public class UIElementCollection : Collection<UIElement>
    {
        private readonly UIElement owner;

        public UIElementCollection(UIElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, UIElement item)
        {
            base.InsertItem(index, item);
            owner.AddLogicalChild(item);
        }

        protected override void RemoveItem(int index)
        {
            UIElement item = this[index];
            base.RemoveItem(index);
            owner.RemoveLogicalChild(item);
        }

        protected override void ClearItems()
        {
            List<UIElement> items = this.ToList();
            base.ClearItems();
            foreach (UIElement item in items)
            {
                owner.RemoveLogicalChild(item);
            }
        }
    }
}

namespace System.Windows.Input
{
    public enum Key
    {
        None,
        Unknown
    }

    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class KeyEventArgs : RoutedEventArgs
    {
        public KeyEventArgs(Key key)
        {
            Key = key;
        }

        public Key Key { get; private set; }
    }

    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public class MouseEventArgs : RoutedEventArgs
    {
        private readonly Point position;

        public MouseEventArgs(Point position)
        {
            this.position = position;
        }

        // Without layout, positions are those over the element the pointer moved on.
        public Point GetPosition(UIElement relativeTo)
        {
            return position;
        }
    }
}
