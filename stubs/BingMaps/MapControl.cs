// Stand-in of the Bing Maps Silverlight control: the map keeps its centre, zoom level, mode and layers,
// and turns a point of its viewport into a location (Web Mercator, 256-pixel tiles). No tiles are
// fetched and nothing is drawn.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Maps.MapControl
{
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public class LocationRect
    {
        public LocationRect(Location northwest, Location southeast)
        {
            Northwest = northwest;
            Southeast = southeast;
        }

        public Location Northwest { get; private set; }
        public Location Southeast { get; private set; }
    }

    public class Range<T>
    {
        public Range(T from, T to)
        {
            From = from;
            To = to;
        }

        public T From { get; private set; }
        public T To { get; private set; }
    }

    public class TileSource
    {
        public TileSource(string uriFormat)
        {
            UriFormat = uriFormat;
        }

        public string UriFormat { get; private set; }
    }

    public class LocationRectTileSource : TileSource
    {
        public LocationRectTileSource(string uriFormat, LocationRect boundingRectangle, Range<double> zoomRange)
            : base(uriFormat)
        {
            BoundingRectangle = boundingRectangle;
            ZoomRange = zoomRange;
        }

        public LocationRect BoundingRectangle { get; private set; }
        public Range<double> ZoomRange { get; private set; }
    }

    public class MapTileLayer : FrameworkElement
    {
        public MapTileLayer()
        {
            TileSources = new Collection<TileSource>();
        }

        public Collection<TileSource> TileSources { get; private set; }
    }

    public class MapLayer : Panel
    {
        // The app places pins at their own Location, which is what it passes here.
        public void AddChild(UIElement element, Location location)
        {
            // The location is dropped here. The Bing Maps MapLayer keeps it as the element's
            // position on the map.
            Children.Add(element);
        }
    }

    public class Pushpin : ContentControl
    {
        public Location Location { get; set; }
    }

    public abstract class MapMode
    {
    }

    public class AerialMode : MapMode
    {
        public AerialMode(bool labels)
        {
            Labels = labels;
        }

        public bool Labels { get; private set; }
    }

    public class RoadMode : MapMode
    {
    }

    public class Map : Control
    {
        public Map()
        {
            Children = new UIElementCollection(this);
            Center = new Location();
            ZoomLevel = 1;
            Mode = new RoadMode();
        }

        public UIElementCollection Children { get; private set; }
        public Location Center { get; set; }
        public double ZoomLevel { get; set; }
        public MapMode Mode { get; set; }

        public override IEnumerable<UIElement> LogicalChildren
        {
            get { return Children; }
        }

        // Without layout, a map with no size set is taken as 800 by 600 pixels.
        public bool TryViewportPointToLocation(Point viewportPoint, out Location location)
        {
            double width = double.IsNaN(Width) ? 800 : Width;
            double height = double.IsNaN(Height) ? 600 : Height;
            double size = 256 * Math.Pow(2, ZoomLevel);
            double sinLat = Math.Sin(Center.Latitude * Math.PI / 180);
            double centerX = (Center.Longitude + 180) / 360 * size;
            double centerY = (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * size;
            double x = centerX + viewportPoint.X - width / 2;
            double y = centerY + viewportPoint.Y - height / 2;
            location = null;
            if (y < 0 || y > size)
            {
                return false;
            }
            double longitude = x / size * 360 - 180;
            longitude = longitude - 360 * Math.Floor((longitude + 180) / 360);
            double latitude = 90 - 360 * Math.Atan(Math.Exp((y / size - 0.5) * 2 * Math.PI)) / Math.PI;
            location = new Location(latitude, longitude);
            return true;
        }
    }
}
