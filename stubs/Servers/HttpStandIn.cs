// Stand-in of the game's HTTP hosts on 127.0.0.1: the file server (asset lists and files, notice
// lists and pictures, players' photos and their upload) serving a folder it is given, and the
// geocode lookup answering from a small table of places.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

public class HttpStandIn
{
    public const string GeocodePath = "/maps/api/geocode/xml";
    public const string UploadPath = "/uploadFile/ReceiveFile.php";
    public const string ListSuffix = "AssetsList.xml";

    private class Place
    {
        public string Name;
        public string Country;
        public double Latitude;
        public double Longitude;
    }

    // A position within this many degrees of a place is in it; anything farther has no match.
    private const double Reach = 0.5;

    private static readonly Place[] Places =
    {
        new Place { Name = "Hà Nội", Country = "Việt Nam", Latitude = 21.0285, Longitude = 105.8542 },
        new Place { Name = "Đà Nẵng", Country = "Việt Nam", Latitude = 16.0544, Longitude = 108.2022 },
        new Place { Name = "Hồ Chí Minh", Country = "Việt Nam", Latitude = 10.8231, Longitude = 106.6297 },
    };

    /// <summary>
    /// The folder served; the URL's path is the path under it.
    /// </summary>
    public string Folder;
    /// <summary>
    /// The version a made-up asset list carries (a list file in the folder is served as it is).
    /// </summary>
    public int AssetVersion = 1;
    /// <summary>
    /// Each request served, "METHOD /path?query status"; lock the list to read it.
    /// </summary>
    public readonly List<string> Requests = new List<string>();
    public string Url;

    private HttpListener _listener;

    public HttpStandIn(string folder)
    {
        Folder = folder;
    }

    /// <summary>
    /// Port 0 takes a free port. Returns the address served and the folder.
    /// </summary>
    public string Start(int port)
    {
        if (port == 0)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint) probe.LocalEndpoint).Port;
            probe.Stop();
        }
        Url = "http://127.0.0.1:" + port;
        _listener = new HttpListener();
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        _ = Accept();
        return Url + " serving " + Path.GetFullPath(Folder);
    }

    public void Stop()
    {
        _listener.Close();
    }

    /// <summary>
    /// Serves another folder from now on, with a fresh request log.
    /// </summary>
    public void Serve(string folder)
    {
        Folder = folder;
        lock (Requests)
        {
            Requests.Clear();
        }
    }

    private async Task Accept()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = await _listener.GetContextAsync();
            }
            catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                return;
            }
            _ = Task.Run(() => Handle(context));
        }
    }

    private void Handle(HttpListenerContext context)
    {
        HttpListenerRequest request = context.Request;
        HttpListenerResponse response = context.Response;
        string path = Uri.UnescapeDataString(request.Url.AbsolutePath);
        byte[] body = null;
        string type = "application/octet-stream";
        try
        {
            if (path == GeocodePath)
            {
                body = Encoding.UTF8.GetBytes(Geocode(request.QueryString["latlng"]));
                type = "text/xml; charset=UTF-8";
            }
            else if (path == UploadPath && request.HttpMethod == "POST")
            {
                body = Upload(request) ? Encoding.UTF8.GetBytes("OK") : null;
            }
            else
            {
                string file = Inside(path);
                if (file != null && File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                }
                else if (file != null && path.EndsWith(ListSuffix, StringComparison.Ordinal))
                {
                    body = Encoding.UTF8.GetBytes(AssetList(Path.GetDirectoryName(file)));
                    type = "text/xml; charset=UTF-8";
                }
            }
        }
        catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
        {
            body = null;
        }
        response.StatusCode = body == null ? 404 : 200;
        string line = request.HttpMethod + " " + request.Url.PathAndQuery + " " + response.StatusCode;
        lock (Requests)
        {
            Requests.Add(line);
        }
        Console.WriteLine("[http] " + line);
        try
        {
            if (body != null)
            {
                response.ContentType = type;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
            }
            response.Close();
        }
        catch (Exception e) when (e is HttpListenerException || e is IOException || e is ObjectDisposedException)
        {
        }
    }

    /// <summary>
    /// The full path of a URL path under the folder, or null when it leads outside.
    /// </summary>
    private string Inside(string urlPath)
    {
        string root = Path.GetFullPath(Folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(Path.Combine(root, urlPath.TrimStart('/')));
        return full.StartsWith(root, StringComparison.Ordinal) ? full : null;
    }

    /// <summary>
    /// The list of every file under the folder (lists excepted): Name is the file's name without
    /// its extension, Path its path under the folder, MD5 its lower-case hex MD5.
    /// </summary>
    private string AssetList(string folder)
    {
        StringBuilder xml = new StringBuilder();
        xml.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n");
        xml.Append("<Items Version=\"" + AssetVersion + "\" VersionDownLoadUrl=\"" + Url + "/download/\">\n");
        if (Directory.Exists(folder))
        {
            List<string> files = new List<string>(Directory.GetFiles(folder, "*", SearchOption.AllDirectories));
            files.Sort(StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (file.EndsWith(ListSuffix, StringComparison.Ordinal))
                {
                    continue;
                }
                string md5;
                using (FileStream stream = File.OpenRead(file))
                {
                    md5 = Convert.ToHexString(MD5.HashData(stream)).ToLowerInvariant();
                }
                xml.Append("  <Item Name=\"" + Escape(Path.GetFileNameWithoutExtension(file))
                    + "\" Path=\"" + Escape(Path.GetRelativePath(folder, file).Replace('\\', '/'))
                    + "\" MD5=\"" + md5 + "\"/>\n");
            }
        }
        xml.Append("</Items>\n");
        return xml.ToString();
    }

    /// <summary>
    /// Stores the form's fileUpload part under uploadFile/upload/(id % 1000 + 1)/, the folder a
    /// photo named id.png is asked for from; a name that is not a number goes to folder 1.
    /// </summary>
    private bool Upload(HttpListenerRequest request)
    {
        string boundary = null;
        foreach (string part in (request.ContentType ?? string.Empty).Split(';'))
        {
            string p = part.Trim();
            if (p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
            {
                boundary = p.Substring("boundary=".Length).Trim('"');
            }
        }
        if (boundary == null)
        {
            return false;
        }
        MemoryStream read = new MemoryStream();
        request.InputStream.CopyTo(read);
        byte[] data = read.ToArray();
        byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary);
        int at = IndexOf(data, delimiter, 0);
        while (at >= 0)
        {
            int headStart = at + delimiter.Length + 2;
            int next = IndexOf(data, delimiter, headStart);
            int headEnd = IndexOf(data, Encoding.ASCII.GetBytes("\r\n\r\n"), headStart);
            if (next < 0 || headEnd < 0 || headEnd > next)
            {
                break;
            }
            string head = Encoding.UTF8.GetString(data, headStart, headEnd - headStart);
            string fileName = HeaderValue(head, "filename");
            if (HeaderValue(head, "name") == "fileUpload" && !string.IsNullOrEmpty(fileName))
            {
                fileName = Path.GetFileName(fileName);
                int id;
                int.TryParse(Path.GetFileNameWithoutExtension(fileName), NumberStyles.None, CultureInfo.InvariantCulture, out id);
                string file = Inside("/uploadFile/upload/" + (id % 1000 + 1) + "/" + fileName);
                if (file == null)
                {
                    return false;
                }
                int start = headEnd + 4;
                // The part's content ends with the CRLF before the next delimiter.
                byte[] content = new byte[next - 2 - start];
                Array.Copy(data, start, content, 0, content.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, content);
                return true;
            }
            at = next;
        }
        return false;
    }

    private static string HeaderValue(string head, string name)
    {
        foreach (string part in head.Split(';', '\r', '\n'))
        {
            string p = part.Trim();
            if (p.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
            {
                return p.Substring(name.Length + 1).Trim('"');
            }
        }
        return null;
    }

    private static int IndexOf(byte[] data, byte[] what, int from)
    {
        for (int i = Math.Max(from, 0); i <= data.Length - what.Length; i++)
        {
            int j = 0;
            while (j < what.Length && data[i + j] == what[j])
            {
                j++;
            }
            if (j == what.Length)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// The geocode service's XML answer for "lat,lng": the nearest place of the table within
    /// reach as the locality, or ZERO_RESULTS.
    /// </summary>
    private static string Geocode(string latlng)
    {
        string[] parts = (latlng ?? string.Empty).Split(',');
        double lat;
        double lng;
        if (parts.Length != 2
            || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
            || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng))
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n <status>INVALID_REQUEST</status>\n</GeocodeResponse>\n";
        }
        Place found = null;
        double best = Reach;
        foreach (Place place in Places)
        {
            double distance = Math.Max(Math.Abs(place.Latitude - lat), Math.Abs(place.Longitude - lng));
            if (distance <= best)
            {
                best = distance;
                found = place;
            }
        }
        if (found == null)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n <status>ZERO_RESULTS</status>\n</GeocodeResponse>\n";
        }
        return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<GeocodeResponse>\n <status>OK</status>\n <result>\n"
            + "  <type>locality</type>\n  <type>political</type>\n"
            + "  <formatted_address>" + found.Name + ", " + found.Country + "</formatted_address>\n"
            + "  <address_component>\n   <long_name>" + found.Name + "</long_name>\n   <short_name>" + found.Name
            + "</short_name>\n   <type>locality</type>\n   <type>political</type>\n  </address_component>\n"
            + "  <address_component>\n   <long_name>" + found.Country + "</long_name>\n   <short_name>VN</short_name>\n"
            + "   <type>country</type>\n   <type>political</type>\n  </address_component>\n"
            + "  <geometry>\n   <location>\n    <lat>" + found.Latitude.ToString(CultureInfo.InvariantCulture) + "</lat>\n    <lng>"
            + found.Longitude.ToString(CultureInfo.InvariantCulture) + "</lng>\n   </location>\n  </geometry>\n"
            + " </result>\n</GeocodeResponse>\n";
    }

    private static string Escape(string text)
    {
        return System.Security.SecurityElement.Escape(text);
    }
}
