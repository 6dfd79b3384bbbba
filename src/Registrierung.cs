/*
 * Handles program licensing through static members. License keys are checked by an Infralution
 * EncryptedLicenseProvider and must match a checksum of the name and mail address kept in the
 * Windows registry. Keys can be reported to or checked against a web registration endpoint, and a
 * registry-based evaluation monitor counts trial days. The shared static fields _license, _bValid,
 * _keyName and _keyMail are filled by UpdateLicenseInfo, so callers read them only after Yep or a
 * successful cel. A hidden, encrypted config file is stepped through the entries of Defaults.tflt
 * by _aid.
 */
using Devart.Data.Universal;
using System;
using System.IO;
using System.Windows.Forms;
using Infralution.Licensing.Forms;
using System.Net;
using Videola.Properties;
using System.Text;

namespace Videola
{
  class Registrierung
  {
    /// <summary>
    /// The license most recently loaded or validated; it is overwritten by get_p, cel and
    /// _checkLicense, and read by UpdateLicenseInfo.
    /// </summary>
    private static EncryptedLicense _license;

    /// <summary>
    /// Path to the license file
    /// </summary>
    public static string licenseFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Videola\\Videola.lic";

    /// <summary>
    /// Licensing parameters.
    /// </summary>
    private const string LICENSE_PARAMETERS = @"<EncryptedLicenseParameters>
	  <ProductName>Videola Next Edition</ProductName>
	  <RSAKeyValue>
	    <Modulus>YOUR_RSA_MODULUS</Modulus>
	    <Exponent>AQAB</Exponent>
	  </RSAKeyValue>
	  <DesignSignature>YOUR_DESIGN_SIGNATURE</DesignSignature>
	  <RuntimeSignature>YOUR_RUNTIME_SIGNATURE</RuntimeSignature>
	  <KeyStrength>7</KeyStrength>
	</EncryptedLicenseParameters>";

    /// <summary>
    /// Provides encrypted licensing.
    /// </summary>
    private static readonly EncryptedLicenseProvider licenseProvider = new EncryptedLicenseProvider(LICENSE_PARAMETERS, licenseFile);

    public static bool bi = false;
    private static bool _bValid;
    private const int BaseOffset = -1;
    private const int CheckIntervalDays = 29;
    public static string _sTa;
    public static string _keyName;
    public static string _keyMail;
    private const string TrialVersionText = " (Noch {0} Tage Testversion)";
    public const int _nl = 0;
    public const int _el = 1;
    public const int _fl = 2;
    public const string UR = " (Unregistriert) ";

    private const string CHECK_LIC = @"http://registration.vendor.example/videolareg.php?a=chk";
    private const string SET_LIC = @"http://registration.vendor.example/videolareg.php?a=reg";
    private const string MailParameter = "&m=";
    private const string NameParameter = "&n=";
    private const string KeyParameter = "&r=";
    private const string ExpiryParameter = "&g=9999/12/31";


    /// <summary>
    /// The license file and the config file both live in this folder under the local application
    /// data path.
    /// </summary>
    private static readonly string configDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Videola";
    private static readonly string configFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Videola\\_cf.cnf";

    private Registrierung()
    {
    }

    /// <summary>
    /// Sends name, mail and key to the registration endpoint with a fixed expiry parameter. It
    /// returns true only if the reply parses as the integer 1; network and parse errors return
    /// false.
    /// </summary>
    public static bool ir(string n, string m, string r)
    {
      bool r1 = true;
      var s = SET_LIC + NameParameter + Uri.EscapeDataString(n ?? "") + MailParameter + Uri.EscapeDataString(m ?? "") + KeyParameter + Uri.EscapeDataString(r ?? "") + ExpiryParameter;
      try
      {
        WebClient webClient = new WebClient();
        var output = webClient.DownloadData(s);
        int rr = Convert.ToInt32(Encoding.ASCII.GetString(output));
        // The check date is stored only after the reply parsed as a number, so a failed request
        // leaves the previous date for LC.
        WindowsRegistry.SetRegistry("Config", "LC", DateTime.Today.ToShortDateString());
        if (rr != 1) r1 = false;
      }
      catch (Exception)
      {
        r1 = false;
      }
      return r1;
    }

    public static bool cir(string n, string m, string r)
    {
      bool rc = true;
      // Unlike ir, this records the check date before the request, so LC treats even a failed
      // check as recent.
      WindowsRegistry.SetRegistry("Config", "LC", DateTime.Today.ToShortDateString());
      var s = CHECK_LIC + NameParameter + Uri.EscapeDataString(n ?? "") + MailParameter + Uri.EscapeDataString(m ?? "") + KeyParameter + Uri.EscapeDataString(r ?? "");
      try
      {
        WebClient webClient = new WebClient();
        var output = webClient.DownloadData(s);
        int rr = Convert.ToInt32(Encoding.ASCII.GetString(output));
        if (rr != 1) rc = false;
      }
      catch (Exception)
      {
        rc = false;
      }
      return rc;
    }
    /// <summary>
    /// Selects a stored value: 1 gives the registry name, 2 the registry mail, and any other number
    /// loads the installed license and returns its key.
    /// </summary>
    public static string get_p(int i)
    {
      switch (i)
      {
        case 1: return WindowsRegistry.GetRegistry("Config", "Name", "");
        case 2: return WindowsRegistry.GetRegistry("Config", "Mail", "");
        default:
          _license = licenseProvider.GetLicense();
          return _license.LicenseKey;
      }
    }
    public static bool LC()
    {
      DateTime dateTime;
      try
      {
        // A missing date is replaced by one month ago, as is an unparsable one in the catch below.
        // For example, a date stored 10 days ago gives 10 ≤ 29 and returns true, while one 30 days
        // ago returns false.
        dateTime = WindowsRegistry.GetRegistry("Config", "LC", "").Length < 1 ? DateTime.Now.AddMonths(-1) : Convert.ToDateTime(WindowsRegistry.GetRegistry("Config", "LC", ""));
      }
      catch
      {
        dateTime = DateTime.Now.AddMonths(-1);
      }
      return (DateTime.Now.Subtract(dateTime).Days) <= CheckIntervalDays;
    }

    public static bool Sta()
    {
      // Trial use is allowed for at most 30 days in use. With DaysInUse = 5 the text shows 31 − 5
      // = 26 days left, and at 30 it shows 1.
      var evaluationMonitor = new RegistryEvaluationMonitor("V.N.E.2016");
      if (evaluationMonitor.DaysInUse > 30 || evaluationMonitor.Invalid)
      {
        _sTa = null;
        return false;
      }
      if (evaluationMonitor.Invalid)
      {
        _sTa = null;
        return false;
      }
      _sTa = string.Format(TrialVersionText, 31 - evaluationMonitor.DaysInUse);
      return true;
    }

    public static bool Yep()
    {
      // The license is revalidated on every call before the cached flag is returned.
      _checkLicense();
      return _bValid;
    }

    public static bool Dwr()  //  zeige Registrierungsdialog
    {
      // Returns whatever the dialog's bValid reports after the modal dialog closes.
      var frmReg = new FormRegistrierung("Videola", "www.vendor.example");
      frmReg.ShowDialog();
      bool ok = frmReg.bValid;
      return ok;
    }

    public static bool cel(string szKeyText, string szKeyName, string szKeyMail) //  Code zum Installieren der Lizenz zur Videola.exe
    {
      _license = licenseProvider.GetLicense();
      // ValidateLicenseKey returns null for a key the provider rejects, which is handled just
      // below.
      _license = licenseProvider.ValidateLicenseKey(szKeyText);
      if (_license == null)
      {
        MessageBox.Show(Resources.UNGUELTIGER_SCHLUESSEL, Resources.TITLE_UNGUELTIGER_SCHLUESSEL, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return false;
      }
      if (ValidLicense(_license, szKeyName, szKeyMail))
      {
        // Name and mail go to the registry before UpdateLicenseInfo runs, because that method
        // rereads them from there to fill _keyName and _keyMail.
        WindowsRegistry.SetRegistry("Config", "Name", szKeyName);
        WindowsRegistry.SetRegistry("Config", "Mail", szKeyMail);
        licenseProvider.InstallLicense(_license);
        UpdateLicenseInfo();
        return true;
      }
      MessageBox.Show(Resources.KEYS_NOT_MATCH, Resources.KEY_FALSCH, MessageBoxButtons.OK, MessageBoxIcon.Hand);
      return false;
    }

    static private void _checkLicense()
    {
      _license = licenseProvider.GetLicense();
      if (_license != null)
      {
        // Validate it
        _license = licenseProvider.ValidateLicenseKey(_license.LicenseKey);
      }
      UpdateLicenseInfo();
    }

    // Ist die Lizenz gueltig?
    private static bool ValidLicense(EncryptedLicense license, string licensedName, string licensedMail)
    {
      if (license.ProductInfo.Length < 1) return false;
      // BaseOffset + 1 is 0, so the whole ProductInfo must equal the checksum of name and mail
      // concatenated with no separator.
      return license.ProductInfo.Substring(BaseOffset + 1) == LicenseUtilities.Checksum(licensedName + licensedMail);
    }

    // Loesche Lizenz
    public static bool DeleteLicense()
    {
      try
      {
        // File.Delete does not throw for a file that does not exist, so a missing license file
        // still returns true.
        File.Delete(licenseFile);
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }

    private static void UpdateLicenseInfo()
    {
      // These defaults stay in place when no license is loaded; in that case _bValid keeps its
      // previous value.
      _keyName = Resources.INFO_NR;
      _keyMail = "";
      var name = WindowsRegistry.GetRegistry("Config", "Name", "");
      var mail = WindowsRegistry.GetRegistry("Config", "Mail", "");
      if (_license == null)
      {
        return;
      }
      if (ValidLicense(_license, name, mail))
      {
        _keyName = WindowsRegistry.GetRegistry("Config", "Name", "");
        _keyMail = WindowsRegistry.GetRegistry("Config", "Mail", "");
        _bValid = true;
        return;
      }
      _keyName = Resources.INFO_ULS;
      _bValid = true;
    }

    private static bool CreateConfigFile()
    {
      try
      {
        // CreateDirectory does nothing if the folder exists, so the file can be created on first
        // run without a separate check.
        Directory.CreateDirectory(configDirectory);
        using (FileStream fileStream = File.Create(configFile, 1024))
        {
          // The new file starts with the encrypted first entry of Defaults.tflt, index BaseOffset
          // + 1 = 0.
          var bytes = Crypt.EncryptText(Defaults.tflt[BaseOffset + 1]);
          fileStream.Write(bytes, BaseOffset + 1, bytes.Length);
        }
        File.SetAttributes(configFile, FileAttributes.Hidden);
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }
    private static bool UpdateConfigFile(string content)
    {
      try
      {
        using (FileStream fileStream = File.OpenWrite(configFile))
        {
          var bytes = Crypt.EncryptText(content);
          fileStream.Write(bytes, BaseOffset + 1, bytes.Length);
        }
        return true;
      }
      catch (Exception)
      {
        return false;
      }
    }
    /// <summary>
    /// Creates the config file on first call. Otherwise it decrypts the file and finds its text in
    /// Defaults.tflt by binary search, which relies on that array being sorted. It then writes the
    /// following entry back, so each call moves the file one step through the table.
    /// </summary>
    public static bool _aid()
    {
      try
      {
        if (!File.Exists(configFile))
        {
          return CreateConfigFile();
        }
        int dd = Array.BinarySearch(Defaults.tflt, Procs.NoZeroString(Crypt.DecryptText(File.ReadAllBytes(configFile))));
        // A match at index 9 stops the sequence, and false is returned without writing.
        if (dd == 9)
        {
          return false;
        }
        if (UpdateConfigFile(Defaults.tflt[dd + 1]))
        {
          return true;
        }
        return false;
      }
      catch (Exception)
      {
        return false;
      }
    }
  }
}
