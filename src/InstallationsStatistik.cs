/*
 * Sends one HTTP request that reports this install and tells whether the server acknowledged it.
 * The query string carries the physical address of the first network interface and the program
 * version. Upp returns true only when the response body is the number 1; any network or parse
 * failure gives false.
 */
using System;
using System.Data;
using System.Net;
using System.Net.NetworkInformation;

namespace Videola {
    class InstallationsStatistik {
        private const string UPP_STAT = "http://stats.example/statistik.php?p=videola";
        private const string SZ_PARAM_MAC = "&m=";
        private const string SZ_PARAM_VERSION = "&v=";

        public static bool Upp() {

            bool bResult = true;
            // Mac-Adresse holen
            string szMac = GetMac();

            string szVersion = VideolaVersion.szVIDEOLA_VERSION;
            string UrlStat = UPP_STAT + SZ_PARAM_MAC + szMac + SZ_PARAM_VERSION + szVersion;

            try {
                byte[] bData;
                using(WebClient webClient = new WebClient()) {
                    bData = webClient.DownloadData(UrlStat);
                }
                if(Convert.ToInt32(System.Text.Encoding.ASCII.GetString(bData)) != 1) {
                    bResult = false;
                }
            } catch {
                bResult = false;
            }

            return bResult;
        }

        //*********************************************************************************
        //* GetMac
        //*********************************************************************************
        private static string GetMac() // MAC-Adresse holen
        {
            NetworkInterface[] ni = NetworkInterface.GetAllNetworkInterfaces();
            // Returns the first interface's address as hex text on the first pass, or "NoMAC" when
            // the machine lists no interfaces.
            for(int i = 0; i < ni.Length; i++) {
                return ni[i].GetPhysicalAddress().ToString();
            }
            return "NoMAC";
        }
    }
}
