/*
 * One row of the report header grid in FormOptionen: report name, header text and whether the
 * header is printed. The grid columns bind to the properties by their FieldNames FReport, FHeader
 * and FPrint.
 */
namespace Videola
{
    class RecordOptionen
    {
        public RecordOptionen(string szReport, string szHeader, bool bPrint)
        {
            this.FReport = szReport;
            this.FHeader = szHeader;
            this.FPrint = bPrint;
        }

        public string FReport { get; set; }
        public string FHeader { get; set; }
        public bool FPrint { get; set; }
    }
}
