// Stand-in of Silverlight's XAML reader: builds a page's elements from the XAML embedded in the
// application's assembly. Attributes that the element's type has are set (strings turned into the
// property's type), event attributes are joined to the root's methods, {Binding} and {StaticResource}
// are kept where a property takes them, property elements and content go where the element takes
// them. Layout attributes of types that have no such property (Margin, Grid.Row, ...) are left out.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Data;
using System.Xml.Linq;

namespace System.Windows.Markup
{
    public static class XamlLoader
    {
        private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml";
        private static readonly string[] PresentationNamespaces = { "System.Windows.Controls", "System.Windows", "System.Windows.Navigation" };

        public static void Load(object component, Uri resourceLocator)
        {
            XElement root = Read(component.GetType().Assembly, resourceLocator.OriginalString);
            var scope = new Dictionary<string, object>();
            Fill(component, root, component, scope);
            FrameworkElement fe = component as FrameworkElement;
            if (fe != null)
            {
                fe.NameScope = scope;
            }
        }

        // The class (x:Class) of the XAML file at the given path in the assembly.
        public static Type ClassOf(Assembly assembly, string path)
        {
            string name = (string)Read(assembly, path).Attribute(XName.Get("Class", XamlNamespace));
            return assembly.GetType(name, true);
        }

        private static XElement Read(Assembly assembly, string path)
        {
            int component = path.IndexOf(";component/", StringComparison.Ordinal);
            string wanted = (component >= 0 ? path.Substring(component + 11) : path).TrimStart('/');
            string resource = assembly.GetManifestResourceNames()
                .FirstOrDefault(n => string.Equals(n.Replace('\\', '/'), wanted, StringComparison.OrdinalIgnoreCase));
            if (resource == null)
            {
                throw new IOException("No XAML resource " + wanted + " in " + assembly.GetName().Name);
            }
            using (Stream stream = assembly.GetManifestResourceStream(resource))
            {
                return XDocument.Load(stream).Root;
            }
        }

        private static void Fill(object target, XElement element, object root, Dictionary<string, object> scope)
        {
            Type type = target.GetType();
            foreach (XElement child in element.Elements())
            {
                string local = child.Name.LocalName;
                int dot = local.IndexOf('.');
                if (dot >= 0)
                {
                    PropertyInfo property = type.GetProperty(local.Substring(dot + 1));
                    // A property element whose property the type lacks is skipped without error
                    // here, whereas Silverlight's XAML parser reports a parse error.
                    if (property != null)
                    {
                        SetContent(target, property, child.Elements().Select(e => Create(e, root, scope)).ToList(), child.Elements().ToList());
                    }
                }
                else
                {
                    ContentPropertyAttribute content = (ContentPropertyAttribute)Attribute.GetCustomAttribute(type, typeof(ContentPropertyAttribute));
                    if (content == null)
                    {
                        throw new InvalidOperationException(type.Name + " takes no content: " + local);
                    }
                    SetContent(target, type.GetProperty(content.Name), new List<object> { Create(child, root, scope) }, new List<XElement> { child });
                }
            }
            // The attributes are applied after the children here, whereas Silverlight's XAML
            // reader sets an element's attributes before its content.
            foreach (XAttribute attribute in element.Attributes())
            {
                SetAttribute(target, attribute, root, scope);
            }
        }

        private static void SetContent(object target, PropertyInfo property, List<object> values, List<XElement> elements)
        {
            object current = property.GetValue(target, null);
            IDictionary dictionary = current as IDictionary;
            IList list = current as IList;
            if (dictionary != null)
            {
                for (int i = 0; i < values.Count; i++)
                {
                    dictionary[(string)elements[i].Attribute(XName.Get("Key", XamlNamespace))] = values[i];
                }
            }
            else if (list != null && property.GetSetMethod() == null)
            {
                values.ForEach(v => list.Add(v));
            }
            else
            {
                property.SetValue(target, values.Single(), null);
            }
        }

        private static object Create(XElement element, object root, Dictionary<string, object> scope)
        {
            object value = Activator.CreateInstance(ResolveType(element.Name));
            Fill(value, element, root, scope);
            return value;
        }

        private static void SetAttribute(object target, XAttribute attribute, object root, Dictionary<string, object> scope)
        {
            if (attribute.IsNamespaceDeclaration)
            {
                return;
            }
            if (attribute.Name.NamespaceName == XamlNamespace)
            {
                if (attribute.Name.LocalName == "Name")
                {
                    scope[attribute.Value] = target;
                    FrameworkElement fe = target as FrameworkElement;
                    if (fe != null)
                    {
                        fe.Name = attribute.Value;
                    }
                }
                return;
            }
            string name = attribute.Name.LocalName;
            if (attribute.Name.NamespaceName != "" || name.Contains("."))
            {
                return;
            }
            Type type = target.GetType();
            EventInfo evt = type.GetEvent(name);
            if (evt != null)
            {
                // A handler the root's class does not have is an error, as in Silverlight's build.
                evt.AddEventHandler(target, Delegate.CreateDelegate(evt.EventHandlerType, root, attribute.Value));
                return;
            }
            PropertyInfo property = type.GetProperty(name);
            if (property != null && property.GetSetMethod() != null)
            {
                property.SetValue(target, Convert(attribute.Value, property.PropertyType, root), null);
            }
        }

        private static object Convert(string text, Type type, object root)
        {
            if (text.StartsWith("{", StringComparison.Ordinal))
            {
                return Extension(text, root);
            }
            Type inner = Nullable.GetUnderlyingType(type) ?? type;
            if (inner == typeof(string) || inner == typeof(object))
            {
                return text;
            }
            if (inner.IsEnum)
            {
                return Enum.Parse(inner, text);
            }
            if (inner == typeof(Uri))
            {
                return new Uri(text, UriKind.RelativeOrAbsolute);
            }
            return System.Convert.ChangeType(text, inner, CultureInfo.InvariantCulture);
        }

        // {Binding Path, Converter={StaticResource Key}} and {StaticResource Key}.
        private static object Extension(string text, object root)
        {
            string body = text.Substring(1, text.Length - 2).Trim();
            int space = body.IndexOf(' ');
            string kind = space < 0 ? body : body.Substring(0, space);
            List<string> parts = SplitArguments(space < 0 ? "" : body.Substring(space + 1));
            if (kind == "StaticResource")
            {
                return Resource(parts.Single().Trim(), root);
            }
            if (kind == "Binding")
            {
                var binding = new Binding();
                foreach (string part in parts)
                {
                    int eq = part.IndexOf('=');
                    string key = eq < 0 ? "Path" : part.Substring(0, eq).Trim();
                    string value = eq < 0 ? part.Trim() : part.Substring(eq + 1).Trim();
                    if (key == "Path")
                    {
                        binding.Path = value;
                    }
                    else if (key == "Converter")
                    {
                        binding.Converter = (IValueConverter)Extension(value, root);
                    }
                    else
                    {
                        throw new NotSupportedException("Binding " + key);
                    }
                }
                return binding;
            }
            throw new NotSupportedException("Markup extension " + kind);
        }

        private static List<string> SplitArguments(string text)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                depth += text[i] == '{' ? 1 : text[i] == '}' ? -1 : 0;
                if (text[i] == ',' && depth == 0)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            if (text.Trim().Length > 0)
            {
                parts.Add(text.Substring(start));
            }
            return parts;
        }

        private static object Resource(string key, object root)
        {
            // Only the application's resources are searched here. Silverlight first looks in the
            // Resources of the element and of its ancestors.
            foreach (Application app in new[] { root as Application, Application.Current })
            {
                object value;
                if (app != null && app.Resources.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            throw new KeyNotFoundException("No resource " + key);
        }

        // clr-namespace:NS;assembly=A names the namespace directly (the assembly names of Silverlight
        // differ from the stand-ins'); the presentation URIs stand for the stand-in's control namespaces.
        private static Type ResolveType(XName name)
        {
            string ns = name.NamespaceName;
            IEnumerable<string> candidates = ns.StartsWith("clr-namespace:", StringComparison.Ordinal)
                ? new[] { ns.Substring(14).Split(';')[0] }
                : PresentationNamespaces;
            foreach (string candidate in candidates)
            {
                string full = candidate + "." + name.LocalName;
                foreach (Assembly assembly in Assemblies())
                {
                    Type type = assembly.GetType(full);
                    if (type != null)
                    {
                        return type;
                    }
                }
            }
            throw new TypeLoadException("No type for XAML element " + name);
        }

        private static IEnumerable<Assembly> Assemblies()
        {
            Assembly app = Application.Current == null ? typeof(XamlLoader).Assembly : Application.Current.GetType().Assembly;
            yield return typeof(XamlLoader).Assembly;
            yield return app;
            foreach (AssemblyName reference in app.GetReferencedAssemblies())
            {
                yield return Assembly.Load(reference);
            }
        }
    }
}
