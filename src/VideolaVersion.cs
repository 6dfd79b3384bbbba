/*
 * Holds the program version constant and an info text joined from it at compile time.
 */
namespace Videola {
    public sealed class VideolaVersion {

        public const string szVIDEOLA_VERSION = "6.0.1.115";
        public const string szVERSION_INFO = "Datenbankversion :" + szVIDEOLA_VERSION + "\n\nCopyright (c) 2004-2025";

        private VideolaVersion() {
        }

    }
}
