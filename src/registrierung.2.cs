/*
 * Keeps the program's registration and licensing state from several sources: online checks against
 * a registration service, a last-check date in the registry, an evaluation period, and a license
 * file verified through the licensing library's EncryptedLicenseProvider. Results land in static
 * fields (license, lic, _sTa, _keyName, _keyMail) that later calls read, so Check_License, run
 * through Yep or cel, has to happen before lic and the key labels are meaningful. The registered
 * name and mail are stored under the registry's Config key and compared with a checksum held in
 * the license's ProductInfo. A separate hidden, encrypted step file holds one entry of
 * defaults.tflt, and _aid moves it to the next entry on each call.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.IO;
using Infralution.Licensing.Forms;

namespace Videola
{
    class registrierung
    {
        /// <summary>
        /// Last license loaded or validated; it is null when none is installed or validation
        /// rejected the key. Check_License, cel and get_p overwrite it.
        /// </summary>
        private static EncryptedLicense license;
        /// <summary>
        /// Set to true by LabelText when a license is present, and read through Yep.
        /// </summary>
        private static bool lic;
        private const int DAYSVALID = -1;
        private const int DAYSLC = 29;
        /// <summary>
        /// Evaluation notice built by Sta, or null once the evaluation period is over or the
        /// monitor reports Invalid.
        /// </summary>
        public static string _sTa;

        public static string _keyName;
        public static string _keyMail;
        private const string TESTXT = " (Noch {0} Tage Testversion)";

        public const int _nl = 0;
        public const int _el = 1;
        public const int _fl = 2;
        public const string UR = " (Unregistriert) ";

        /// <summary>
        /// Verification parameters handed to the license provider together with the license file
        /// path.
        /// </summary>
        private const string publicKey = @"<EncryptedLicenseParameters>
	  <ProductName>Videola Next Edition</ProductName>
	  <RSAKeyValue>
	    <Modulus>w1maTvhvNVM42EhZPPjmgkDssrUzmXxcicTyEZMyKNH1sr+McMyPb9OZ4bzC4xP6wbo3KA+Zrry8MmYivth20S9rfGN06ucHppPDk2AlKO17QyTJ0en3H5gb4C8ssM1IqKGEiF9kTeUsyEdqnslAlnxi2wbaTWTYL6k0BtsxHoM=</Modulus>
	    <Exponent>AQAB</Exponent>
	  </RSAKeyValue>
	  <DesignSignature>g+bJIH8fSIitb+5OU3tPo/6Q3BFnO0F3iu2v9dRI8afievmKIXg4yL/W39dVQvM8ZoHKsIVPPKkotjip/R3lOs9BAOpVzEziQLq5qkYEhrzozr21oDkaaY4oVW+YW0OVHPpdM7REjVkV0Y5Jx0Ox4n9bfl3H7xaY7GeZBDFWBIg=</DesignSignature>
	  <RuntimeSignature>iTQYV0fEJiz+vjDUBjEcPAC4rYo8037O85dGiqlavoVK+hKnuqhCuPr4pYDAVlsvzLVZ/XEc9kXboFmIm0iTyyOQxh2xLex8keNYcsIF7QBvfrY0hM5dkIBj7+hPOYcOAVZEt+orZDlxDt34ubxgcbKIASNG5RRLZFDuORHK++I=</RuntimeSignature>
	  <KeyStrength>7</KeyStrength>
	</EncryptedLicenseParameters>";

        /// <summary>
        /// The file the provider reads the license from and installs it to, under local application
        /// data.
        /// </summary>
        public static string licenseFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Videola\Videola.lic";

        private static readonly EncryptedLicenseProvider lp = new EncryptedLicenseProvider(publicKey, licenseFile);
        public static bool bi = false;
        private static readonly string szLP = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Videola";
        /// <summary>
        /// Hidden, encrypted step file used by _aid, kept apart from the license file.
        /// </summary>
        private static readonly string szLF = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Videola\_cf.cnf";

        private const string urlRegister = "http://registration.vendor.example/videolareg.php?a=chk";
        private const string urlCheckReg = "http://registration.vendor.example/videolareg.php?a=reg";

        private const string urlmails = "&m=";
        private const string urlnamen = "&n=";
        private const string urlregs  = "&r=";

        private const string urlGueltigkeit = "&g=9999/12/31";

        private registrierung()
        {}

        /// <summary>
        /// Sends name, mail and registration code plus a fixed validity parameter to the service
        /// and reports whether it accepted them.
        /// </summary>
        public static bool ir(string n, string m, string r)
        {
            bool bvalid = true;

            string szUrl = string.Format("{0}{1}{2}{3}{4}{5}{6}{7}", urlCheckReg, urlnamen, n, urlmails, m, urlregs, r, urlGueltigkeit);
            try
            {
                WebClient client = new WebClient();
                byte[] page = client.DownloadData(szUrl);

                // The response body must be a plain ASCII integer, and 1 means accepted. A network
                // error or a non-numeric body falls into the catch and returns false without
                // storing a date; once parsing succeeds, today's date is stored even when the
                // answer is not 1.
                int iret = System.Convert.ToInt32(System.Text.Encoding.ASCII.GetString(page));
                // local checking
                windowsRegistry.SetRegistry("Config", "LC", DateTime.Today.ToShortDateString());
                if (iret != 1)
                {
                    bvalid = false;
                }
            }
            catch
            {
                bvalid = false;
            }

            return bvalid;
        }

        /// <summary>
        /// Uses the same request and answer protocol as ir, against the other endpoint and without
        /// the validity parameter. Unlike ir, it stores today as the last-check date before the
        /// request, so LC returns true for the next 29 days even if the request fails.
        /// </summary>
        public static bool cir(string n, string m, string r)
        {
            bool bvalid = true;

            // update locale
            windowsRegistry.SetRegistry("Config", "LC", DateTime.Today.ToShortDateString());

            string szUrl = urlRegister + urlnamen + n + urlmails + m + urlregs + r;
            try
            {
                WebClient client = new WebClient();
                byte[] page = client.DownloadData(szUrl);

                int iret = System.Convert.ToInt32(System.Text.Encoding.ASCII.GetString(page));
                if (iret != 1)
                {
                    bvalid = false;
                }
            }
            catch (Exception)
            {
                bvalid = false;
            }

            return bvalid;
        }

        public static string get_p(int i)
        {
            // 1 returns the stored registration name and 2 the stored mail, each empty if unset;
            // any other value reloads the installed license into the cached field and returns its
            // key.
            switch (i)
            {
                case 1:
                    return windowsRegistry.GetRegistry("Config", "Name", "");
                case 2:
                    return windowsRegistry.GetRegistry("Config", "Mail", "");
                default:
                    license = lp.GetLicense();
                    return license.LicenseKey;
            }
        }

        //local check
        public static bool LC()
        {
            DateTime d;
            
            try
            {
                // A missing date counts as one month ago, and an unparsable one reaches the catch
                // with the same value. Dates are written with ToShortDateString and parsed with
                // Convert.ToDateTime, both in the current culture.
                d = (windowsRegistry.GetRegistry("Config", "LC", "").Length < 1)
                    ? DateTime.Now.AddMonths(-1)
                    : System.Convert.ToDateTime(windowsRegistry.GetRegistry("Config", "LC", ""));
            }
            catch
            {
                d = DateTime.Now.AddMonths(-1);
            }

            // A check 29 days ago gives Days 29, which is not above DAYSLC, so the result is true;
            // 30 days gives false.
            return (DateTime.Now.Subtract(d).Days > DAYSLC) ? false : true;
        }

        public static bool Sta()
        {
            // The licensing library keeps the evaluation usage in the registry under the given
            // name.
            EvaluationMonitor evaluationMonitor = new RegistryEvaluationMonitor("V.N.E.2016");

            // Within the first 30 days the notice shows 31 minus the days used; for example, day
            // 10 gives 21 remaining days.
            if (evaluationMonitor.DaysInUse <= 30 && !evaluationMonitor.Invalid)
            {
                _sTa = string.Format(TESTXT, 31 - evaluationMonitor.DaysInUse);
                return true;
            }

            // Past the period, or with an Invalid monitor, the result is false with no notice,
            // whichever branch runs.
            if (!evaluationMonitor.Invalid)
            {
                _sTa = null;
                return false;
            }

            _sTa = null;
            return false;
        }

        /// <summary>
        /// Re-reads and re-validates the license file on every call before answering.
        /// </summary>
        public static bool Yep()
        {
            Check_License();

            return lic;
        }

        /// <summary>
        /// Shows the registration dialog modally and returns the dialog's own validity flag after
        /// it closes.
        /// </summary>
        public static bool Dwr()
        {
            frmRegistrierung f = new frmRegistrierung("Videola", "www.vendor.example");
            f.ShowDialog();

            return f.bValid;
        }

        /// <summary>
        /// Registers a key: it must pass the provider's validation, and its ProductInfo must match
        /// the checksum of the given name plus mail. Only then are name and mail stored, the
        /// license installed and the cached state refreshed; each failure shows a message box and
        /// returns false.
        /// </summary>
        public static bool cel(string szKeyText, string szKeyName, string szKeyMail)
        {
            license = lp.GetLicense();
            license = lp.ValidateLicenseKey(szKeyText);

            if (license == null)
            {
                MessageBox.Show(Properties.Resources.UNGUELTIGER_SCHLUESSEL, Properties.Resources.TITLE_UNGUELTIGER_SCHLUESSEL, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (KeysCompare(license, szKeyName, szKeyMail))
            {
                windowsRegistry.SetRegistry("Config", "Name", szKeyName);
                windowsRegistry.SetRegistry("Config", "Mail", szKeyMail);

                lp.InstallLicense(license);

                Check_License();

                return true;
            }

            MessageBox.Show(Properties.Resources.KEYS_NOT_MATCH, Properties.Resources.KEY_FALSCH, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        private static void Check_License()
        {
            // The installed license is validated again from its key text; a rejected key leaves
            // license null, which LabelText treats like no license.
            license = lp.GetLicense();
            if (license != null)
            {
                license = lp.ValidateLicenseKey(license.LicenseKey);
            }

            LabelText();
        }

        private static bool KeysCompare(EncryptedLicense license, string n, string m)
        {
            // Substring(0) yields the whole ProductInfo string. Name and mail are joined without a
            // separator before checksumming, so 'ab' + 'c' and 'a' + 'bc' give the same input.
            if (license.ProductInfo.Length < 1) return false;
            return (license.ProductInfo.Substring(0) == LicenseUtilities.Checksum(n + m)) ? true : false;
        }

        public static bool DeleteLicense()
        {
            // File.Delete does not throw when the file itself is absent, so that case also returns
            // true. The cached license fields are left as they are.
            try
            {
                File.Delete(licenseFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void LabelText()
        {
            // Starts from the unregistered label and shows name and mail only when the license
            // checksum matches the stored values; a present license with other values gets the
            // INFO_ULS label. When license is null, lic keeps its previous value.
            _keyName = Properties.Resources.INFO_NR;
            _keyMail = "";

            string szN = windowsRegistry.GetRegistry("Config", "Name", "");
            string szM = windowsRegistry.GetRegistry("Config", "Mail", "");

            if (license != null)
            {
                if (KeysCompare(license, szN, szM))
                {
                    _keyName = szN;
                    _keyMail = szM;
                    lic = true;
                }
                else
                {
                    _keyName = Properties.Resources.INFO_ULS;
                    lic = true;
                }
            }
        }

        // write license file
        private static bool CreateLicenseFile()
        {
            // Creates the folder if needed, writes the encrypted first defaults.tflt entry and
            // then hides the file. It is called only when the file is absent, because File.Create
            // on an existing hidden file throws UnauthorizedAccessException.
            try
            {
                Directory.CreateDirectory(szLP);

                using (FileStream fs = File.Create(szLF, 1024))
                {
                    byte[] info = crypt.EncryptText(defaults.tflt[0]);
                    fs.Write(info, 0, info.Length);
                }

                File.SetAttributes(szLF, FileAttributes.Hidden);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static bool SetLicenseFile(string szLine)
        {
            try
            {
                // File.OpenWrite opens the existing file without truncating it and writes from its
                // start.
                using (FileStream fs = File.OpenWrite(szLF))
                {
                    byte[] info = crypt.EncryptText(szLine);
                    fs.Write(info, 0, info.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        // license test
        public static bool _aid()
        {
            try
            {
                bool bRet;

                // create file if not exist
                if (!File.Exists(szLF))
                {
                    bRet = CreateLicenseFile();
                }
                else
                {
                    // Array.BinarySearch requires defaults.tflt to be sorted, and the decrypted
                    // content must equal an entry exactly after NoZeroString. The entry after the
                    // one found is written, except at position 9, where nothing is written and the
                    // result is false.
                    int intBinS = Array.BinarySearch(defaults.tflt, procs.NoZeroString(crypt.DecryptText(File.ReadAllBytes(szLF))));
                    bRet = (intBinS != 9) ? SetLicenseFile(defaults.tflt[intBinS + 1]) : false;
                }

                return bRet;
            }
            catch (Exception)
            {
                // Any exception, including a failed read or decrypt, gives false.
                return false;
            }
        }
    }
}
