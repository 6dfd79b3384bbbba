// Stand-in for the WatTmdb client: the TMDb v3 calls the program makes, as real HTTP + JSON requests.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace WatTmdb
{
    // The program only names this namespace in a using line; the types live in WatTmdb.V3.
}

namespace WatTmdb.V3
{
    public class Tmdb
    {
        // The service's fixed address; a local server is reached through http_proxy.
        private const string szBaseUrl = "http://api.themoviedb.org/3";

        private readonly string _szApiKey;

        public Tmdb(string apiKey)
        {
            _szApiKey = apiKey ?? "";
        }

        /// <summary>Set by the last call when the server refused it or could not be reached; null after a success.</summary>
        public TmdbError Error { get; private set; }

        public TmdbMovieSearch SearchMovie(string query, int page, string language)
        {
            return Get<TmdbMovieSearch>("/search/movie?api_key=" + Esc(_szApiKey) + "&query=" + Esc(query)
                + "&page=" + page + Lang(language));
        }

        public TmdbMovie GetMovieInfo(int id, string language)
        {
            return Get<TmdbMovie>("/movie/" + id + "?api_key=" + Esc(_szApiKey) + Lang(language));
        }

        public TmdbMovieCast GetMovieCast(int id)
        {
            return Get<TmdbMovieCast>("/movie/" + id + "/casts?api_key=" + Esc(_szApiKey));
        }

        private static string Esc(string szText)
        {
            return Uri.EscapeDataString(szText ?? "");
        }

        private static string Lang(string szLanguage)
        {
            return string.IsNullOrEmpty(szLanguage) ? "" : "&language=" + Esc(szLanguage);
        }

        // Returns the parsed body on HTTP 200; otherwise sets Error (from the service's JSON error
        // body where there is one) and returns null.
        private T Get<T>(string szPathQuery) where T : class
        {
            Error = null;
            var request = (HttpWebRequest)WebRequest.Create(szBaseUrl + szPathQuery);
            request.Accept = "application/json";
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    return Parse<T>(ReadBody(response));
            }
            catch (WebException ex)
            {
                var response = ex.Response as HttpWebResponse;
                if (response == null)
                {
                    Error = new TmdbError { status_code = 0, status_message = ex.Message };
                    return null;
                }
                using (response)
                {
                    string szBody = ReadBody(response);
                    try { Error = Parse<TmdbError>(szBody); }
                    catch (JsonException) { }
                    if (Error == null || Error.status_message == null)
                        Error = new TmdbError { status_code = (int)response.StatusCode, status_message = response.StatusDescription };
                }
                return null;
            }
        }

        private static string ReadBody(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }

        // JSON nulls are skipped, so lists and strings keep their empty defaults.
        private static T Parse<T>(string szJson)
        {
            return JsonConvert.DeserializeObject<T>(szJson,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
