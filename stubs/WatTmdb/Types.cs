// Stand-in for the WatTmdb client: the result types of the TMDb v3 calls, named after the service's JSON fields.
using System.Collections.Generic;

namespace WatTmdb.V3
{
    public class TmdbError
    {
        public int status_code { get; set; }
        public string status_message { get; set; }
    }

    public class TmdbMovieSearch
    {
        public List<MovieResult> results { get; set; } = new List<MovieResult>();
    }

    public class MovieResult
    {
        public int id { get; set; }
    }

    /// <summary>
    /// Strings and lists start empty in this stub, so a field the JSON lacks reads as empty instead
    /// of null as with WatTmdb's plain properties.
    /// </summary>
    public class TmdbMovie
    {
        public bool adult { get; set; }
        public string title { get; set; } = "";
        public string original_title { get; set; } = "";
        public string overview { get; set; } = "";
        public string release_date { get; set; } = "";
        public int runtime { get; set; }
        public string poster_path { get; set; } = "";
        public List<MovieGenre> genres { get; set; } = new List<MovieGenre>();
        public List<ProductionCountry> production_countries { get; set; } = new List<ProductionCountry>();
        public List<SpokenLanguage> spoken_languages { get; set; } = new List<SpokenLanguage>();
    }

    public class MovieGenre
    {
        public string name { get; set; }
    }

    public class ProductionCountry
    {
        public string iso_3166_1 { get; set; }
        public string name { get; set; }
    }

    public class SpokenLanguage
    {
        public string iso_639_1 { get; set; }
    }

    public class TmdbMovieCast
    {
        public List<Cast> cast { get; set; } = new List<Cast>();
        public List<Crew> crew { get; set; } = new List<Crew>();
    }

    public class Cast
    {
        public string name { get; set; }
    }

    public class Crew
    {
        public string name { get; set; }
        public string job { get; set; }
    }
}
