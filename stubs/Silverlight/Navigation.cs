// Stand-in of the SDK's navigation: a frame shows the page that a (mapped) address names.
using System;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Navigation;

namespace System.Windows.Controls
{
    public class Frame : ContentControl
    {
        private Uri source;

        public UriMapperBase UriMapper { get; set; }

        public Uri Source
        {
            get { return source; }
            set { Navigate(value); }
        }

        // Creates the page that the address maps to, calls the shown page's OnNavigatedFrom and the new
        // page's OnNavigatedTo, then shows it.
        public bool Navigate(Uri uri)
        {
            // Here the whole navigation runs inside this call, with no journal and no Navigating
            // or Navigated events. In Silverlight, Navigate only starts an asynchronous
            // navigation, and the content changes later.
            Uri mapped = UriMapper == null ? uri : UriMapper.MapUri(uri);
            Type pageType = XamlLoader.ClassOf(Application.Current.GetType().Assembly, mapped.OriginalString);
            object page;
            try
            {
                page = Activator.CreateInstance(pageType);
            }
            catch (Reflection.TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            source = uri;
            Page old = Content as Page;
            if (old != null)
            {
                old.OnNavigatedFrom(new Navigation.NavigationEventArgs(page, uri));
            }
            Page p = page as Page;
            if (p != null)
            {
                p.OnNavigatedTo(new Navigation.NavigationEventArgs(page, uri));
            }
            Content = page;
            return true;
        }
    }
}

namespace System.Windows.Navigation
{
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object content, Uri uri)
        {
            Content = content;
            Uri = uri;
        }

        public object Content { get; private set; }
        public Uri Uri { get; private set; }
    }

    public abstract class UriMapperBase
    {
        public abstract Uri MapUri(Uri uri);
    }

    [ContentProperty("UriMappings")]
    public class UriMapper : UriMapperBase
    {
        public UriMapper()
        {
            UriMappings = new Collection<UriMapping>();
        }

        public Collection<UriMapping> UriMappings { get; private set; }

        // The first mapping that matches the address gives the page's address; none leaves it as it is.
        public override Uri MapUri(Uri uri)
        {
            foreach (UriMapping mapping in UriMappings)
            {
                Uri mapped = mapping.MapUri(uri);
                if (mapped != null)
                {
                    return mapped;
                }
            }
            return uri;
        }
    }

    public class UriMapping
    {
        public Uri Uri { get; set; }
        public Uri MappedUri { get; set; }

        // "/{pageName}" matches "/HistDataPage" and puts "HistDataPage" where MappedUri says {pageName}.
        public Uri MapUri(Uri uri)
        {
            string pattern = "^" + Regex.Replace(Regex.Escape(Uri.OriginalString), @"\\\{(\w+)}", "(?<$1>[^/?#]*)") + "$";
            Match match = Regex.Match(uri.OriginalString, pattern);
            if (!match.Success)
            {
                return null;
            }
            string mapped = Regex.Replace(MappedUri.OriginalString, @"\{(\w+)}", m => match.Groups[m.Groups[1].Value].Value);
            return new Uri(mapped, UriKind.RelativeOrAbsolute);
        }
    }
}
