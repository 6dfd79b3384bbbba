namespace Videola
{
    class VersionInformationen
    {
        public const string RMJ = "6";
        public const string RMM = "0";
        public const string RUP = "1";
        public const string BUILD = "115";
        public const string RMU = "";
        public const string COPY_RIGHT = "2005-2025";
        public const string VER_DATUM = "19.03.2025";

        public const string UPDATE_LINK = "http://updates.example/update/64Bit/videola.xml";

        public const string DBVERSION = "21";

        private VersionInformationen()
        {
        }
    }
}
