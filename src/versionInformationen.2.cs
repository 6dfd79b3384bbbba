/*
 * Holds release details as compile-time string constants; the private constructor blocks
 * instances, so code reads them through the type name.
 */
namespace Videola
{
    internal class versionInformationen
    {
        /// <summary>
        /// Const values are compiled into every place that reads them, so a change only takes
        /// effect once that code is rebuilt.
        /// </summary>
        public const string RMJ = "4";
        public const string RMM = "3";
        public const string RUP = "0";
        public const string BUILD = "77";
        public const string RMU = "";
        public const string COPY_RIGHT = "2005-2016";
        public const string VER_DATUM = "03.07.2016";
        public const string DBVERSION = "19";
        
        public const string UPDATE_LINK = "http://updates.example/update/videola.xml";

        private versionInformationen()
        {
        }
    }
}
