/*
 * Holds one row of the online search result list: the film's id, title, first production country
 * and release year as text, plus an age rating that the search leaves empty.
 */
using System.Collections.Concurrent;

namespace Videola
{
    class RecordWebOverview
    {
        public string Uid { get; set; }
        public string Titel { get; set; }
        public string Land { get; set; }
        public string Jahr { get; set; }
        public string Fsk { get; set; }
        public RecordWebOverview()
        {

        }
        public RecordWebOverview(string uid, string titel, string land, string jahr, string fsk)
        {
            Uid = uid;
            Titel = titel;
            Land = land;
            Jahr = jahr;
            Fsk = fsk;
        }
    }
}
