// Stand-in for Unity's WWW and WWWForm: real HTTP (and file://) requests run off the frame thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        /// <summary>
        /// Requests give up after 60 seconds and report the exception's message as error; Unity's
        /// WWW has no timeout of its own.
        /// </summary>
        private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();
        private volatile bool _done;
        private byte[] _bytes = new byte[0];
        private string _error;

        private readonly string url;

        public WWW(string url) : this(url, (HttpContent)null)
        {
        }

        public WWW(string url, WWWForm form) : this(url, form.Content())
        {
        }

        private WWW(string url, HttpContent content)
        {
            this.url = url;
            Task.Run(() => Fetch(content));
        }

        // Results are written before the volatile flag, so a frame that sees isDone sees them.
        public bool isDone
        {
            get { return _done; }
        }

        public string error
        {
            get { return _done ? _error : null; }
        }

        public byte[] bytes
        {
            get { return _done ? _bytes : new byte[0]; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public Texture2D texture
        {
            get
            {
                Texture2D t = new Texture2D(8, 8);
                t.LoadImage(bytes);
                return t;
            }
        }

        public void Dispose()
        {
            cancel.Cancel();
        }

        private async Task Fetch(HttpContent content)
        {
            try
            {
                if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
                {
                    _bytes = File.ReadAllBytes(new Uri(url).LocalPath);
                }
                else
                {
                    using (HttpResponseMessage response = content == null
                        ? await client.GetAsync(url, cancel.Token)
                        : await client.PostAsync(url, content, cancel.Token))
                    {
                        _bytes = await response.Content.ReadAsByteArrayAsync();
                        if (!response.IsSuccessStatusCode)
                        {
                            _error = (int)response.StatusCode + " " + response.ReasonPhrase;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                _error = e.Message;
            }
            _done = true;
        }
    }

    public class WWWForm
    {
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        private readonly List<Tuple<string, byte[], string, string>> files = new List<Tuple<string, byte[], string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            files.Add(Tuple.Create(fieldName, contents, fileName ?? fieldName + ".dat", mimeType ?? "application/octet-stream"));
        }

        // A form with binary data goes as multipart, else url-encoded, as the engine sends it.
        internal HttpContent Content()
        {
            if (files.Count == 0)
            {
                return new FormUrlEncodedContent(fields);
            }
            MultipartFormDataContent multipart = new MultipartFormDataContent();
            foreach (KeyValuePair<string, string> field in fields)
            {
                multipart.Add(new StringContent(field.Value ?? string.Empty, Encoding.UTF8), field.Key);
            }
            foreach (Tuple<string, byte[], string, string> file in files)
            {
                ByteArrayContent part = new ByteArrayContent(file.Item2);
                part.Headers.ContentType = new MediaTypeHeaderValue(file.Item4);
                multipart.Add(part, file.Item1, file.Item3);
            }
            return multipart;
        }
    }
}
