/*
 * Shares one HttpClient with a 30-second timeout. RegistWWW runs each request on the thread pool
 * and fills the RDXWWW's bytes and text, or its error, then sets isDone. DeInit cancels every
 * pending request and disposes the client. The next RegistWWW then makes a new client through
 * Init.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace LorleTor
{
    // performs the HTTP GET (a form POST for an RDXWWW with PostData) of every RDXWWW off the main thread
    public class RDXWWWManager
    {
        private static readonly RDXWWWManager _instance = new RDXWWWManager();
        public static RDXWWWManager Instance { get { return _instance; } }

        private HttpClient _client;
        private CancellationTokenSource _cancel;

        public void Init()
        {
            if (_client == null)
            {
                _client = new HttpClient();
                _client.Timeout = TimeSpan.FromSeconds(30);
                _cancel = new CancellationTokenSource();
            }
        }

        public void DeInit()
        {
            if (_client != null)
            {
                _cancel.Cancel();
                _client.Dispose();
                _client = null;
            }
        }

        public void RegistWWW(RDXWWW www)
        {
            Init();
            // Local copies keep a running task on the client and token it started with, even after
            // DeInit clears the field.
            var client = _client;
            var token = _cancel.Token;
            Task.Run(async () =>
            {
                try
                {
                    using (var res = await (www.PostData == null ? client.GetAsync(www.Url, token)
                        : client.PostAsync(www.Url, new StringContent(www.PostData, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded"), token)))
                    {
                        byte[] body = await res.Content.ReadAsByteArrayAsync(token);
                        // The body is read before the status is checked. A failing status records
                        // the code and reason phrase, such as "404 Not Found", and leaves bytes
                        // and text untouched.
                        if (res.IsSuccessStatusCode)
                        {
                            www.bytes = body;
                            www.text = System.Text.Encoding.UTF8.GetString(body);
                        }
                        else
                            www.error = (int)res.StatusCode + " " + res.ReasonPhrase;
                    }
                }
                catch (Exception e)
                {
                    www.error = e.Message;
                }
                // isDone is set last on every path, so a poller that sees it true can read the
                // other fields.
                www.isDone = true;
            });
        }
    }
}
