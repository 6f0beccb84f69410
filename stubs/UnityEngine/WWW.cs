// Stand-in for the Unity engine (not Unity's code): WWW, a real HTTP GET. The setting
// GAME_SERVER_URL (say http://127.0.0.1:8080) replaces the scheme and host of every URL, so the
// code's server names reach the game server's stand-in on this machine; the path's segments are
// percent-encoded on the way.
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

        readonly Task<(string text, string error)> request;

        public WWW(string url) { request = Get(url); }

        static async Task<(string, string)> Get(string url)
        {
            try
            {
                Uri uri = new Uri(url);
                string server = Environment.GetEnvironmentVariable("GAME_SERVER_URL");
                string root = string.IsNullOrEmpty(server) ? uri.GetLeftPart(UriPartial.Authority) : server.TrimEnd('/');
                string[] segments = Uri.UnescapeDataString(uri.AbsolutePath).Split('/');
                string target = root + string.Join("/", Array.ConvertAll(segments, Uri.EscapeDataString));
                using HttpResponseMessage response = await client.GetAsync(target).ConfigureAwait(false);
                string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return (body, response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase);
            }
            catch (Exception e)
            {
                return ("", e.Message);
            }
        }

        public bool isDone { get { return request.IsCompleted; } }
        public string text { get { return Wait() ? request.Result.text : ""; } }
        public string error { get { return Wait() ? request.Result.error : null; } }

        /// <summary>Lets the host's loop wait for the answer (the stand-in's server is on this machine).</summary>
        internal bool Wait() { return request.Wait(TimeSpan.FromSeconds(30)); }
    }
}
