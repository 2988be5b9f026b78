// Stand-in for the outside map library gps (gps, gps.google, gps.htong): only the members the program calls.
// gps.htong's building search and gps.google's geocoding are web services; here they search buildings.txt
// and geocode.txt beside this assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace gps
{
    /// <summary>A WGS84 position.</summary>
    public class geoLonLat
    {
        public double lon;
        public double lat;
        public geoLonLat() { }
        public geoLonLat(double lon, double lat) { this.lon = lon; this.lat = lat; }
    }

    public static class gpsSetting
    {
        /// <summary>Seconds the map library's web requests wait.</summary>
        public static int HttpWait = 50;
        public static void setHttpWait(int sec) { HttpWait = sec; }
    }
}

namespace gps.google
{
    /// <summary>A geocoding answer, in the shape of the geocoding service's JSON.</summary>
    public class GeocodeResponse
    {
        public string status;
        public List<GeocodeResult> results = new List<GeocodeResult>();
    }

    public class GeocodeResult
    {
        public string formatted_address;
        public Geometry geometry = new Geometry();
    }

    public class Geometry
    {
        public Location location = new Location();
    }

    public class Location
    {
        public double lat;
        public double lng;
    }

    /// <summary>Geocoding: the known addresses that hold every word of the address asked for.</summary>
    public static class Geocoder
    {
        public static string DataFile = Path.Combine(Path.GetDirectoryName(typeof(Geocoder).Assembly.Location), "geocode.txt");

        public static GeocodeResponse geocode(string address)
        {
            GeocodeResponse r = new GeocodeResponse { status = "ZERO_RESULTS" };
            string[] words = (address ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || !File.Exists(DataFile)) return r;
            foreach (string line in File.ReadAllLines(DataFile, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                double lat, lng;
                if (f.Length < 3 || !Array.TrueForAll(words, w => f[0].Contains(w))
                    || !double.TryParse(f[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lat)
                    || !double.TryParse(f[2], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out lng)) continue;
                GeocodeResult g = new GeocodeResult { formatted_address = "대한민국 " + f[0] };
                g.geometry.location.lat = lat;
                g.geometry.location.lng = lng;
                r.results.Add(g);
            }
            r.status = r.results.Count > 0 ? "OK" : "ZERO_RESULTS";
            return r;
        }
    }
}

namespace gps.htong
{
    public class aiItem
    {
        public string mBuilding;
        public string mAddr;
    }

    public class aiResult
    {
        public int mCount;
        public List<aiItem> mResult = new List<aiItem>();
    }

    /// <summary>Building search by area and initial.</summary>
    public class aiService
    {
        public static string DataFile = Path.Combine(Path.GetDirectoryName(typeof(aiService).Assembly.Location), "buildings.txt");

        /// <summary>Initial consonant of a Hangul syllable, -1 for any other character.</summary>
        static int initial(char c)
        {
            return c >= '가' && c <= '힣' ? (c - '가') / (21 * 28) : -1;
        }

        /// <summary>
        /// The buildings of sido/gugun/dong whose name starts like query: a Hangul syllable stands for its
        /// initial consonant ("가" for every name starting with ㄱ), "A" for any Latin letter, "0" for any digit.
        /// </summary>
        public aiResult jfindWithOfc(string sido, string gugun, string dong, string query, string loginId)
        {
            aiResult r = new aiResult();
            if (string.IsNullOrEmpty(query) || !File.Exists(DataFile)) return r;
            char q = query[0];
            foreach (string line in File.ReadAllLines(DataFile, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length < 5 || f[0] != sido || f[1] != gugun || f[2] != dong || f[3].Length == 0) continue;
                char c = f[3][0];
                bool hit = initial(q) >= 0 ? initial(c) == initial(q)
                    : char.IsDigit(q) ? char.IsDigit(c)
                    : c < 128 && char.IsLetter(c);
                if (hit) r.mResult.Add(new aiItem { mBuilding = f[3], mAddr = f[4] });
            }
            r.mCount = r.mResult.Count;
            return r;
        }
    }
}
