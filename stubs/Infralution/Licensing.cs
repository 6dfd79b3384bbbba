// Stand-in for the Infralution licensing library: it always refuses (no licence, no valid key, evaluation over).
namespace Infralution.Licensing.Forms
{
  public class EncryptedLicense
  {
    public string LicenseKey { get; }
    public string ProductInfo { get; }
  }

  public class EncryptedLicenseProvider
  {
    public EncryptedLicenseProvider(string parameters, string licenseFile) { }
    public EncryptedLicense GetLicense() { return null; }
    public EncryptedLicense ValidateLicenseKey(string licenseKey) { return null; }
    public void InstallLicense(EncryptedLicense license) { }
  }

  public class RegistryEvaluationMonitor
  {
    public RegistryEvaluationMonitor(string productId) { }
    public int DaysInUse { get { return int.MaxValue; } }
    public bool Invalid { get { return true; } }
  }

  public static class LicenseUtilities
  {
    // no checksum ever matches a licence
    public static string Checksum(string text) { return null; }
  }
}
