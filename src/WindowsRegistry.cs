/*
 * Reads and writes per-user settings below the path in KEY_NAME, where each szKey argument names a
 * subkey under that path. The typed GetRegistry overloads turn a missing key, a missing value or a
 * value of the wrong type into the caller's default, so callers always get a usable value.
 * SetRegistry creates missing keys as it writes. Every failure is logged through
 * Procs.WriteErrorLog and is reported as the default or as false rather than thrown.
 */
using Microsoft.Win32;
using System;

namespace Videola
{
    class WindowsRegistry
    {
        private const string USER_ROOT = "HKEY_CURRENT_USER";
        private const string SUB_KEY = @"Videola";
        private const string COMPANY = @"Software\calviTec";

        /// <summary>
        /// Der Key beinhaltet den Hive mit SubHive und Firma unter dem alle Registryeinträge laufen.
        /// </summary>
        private const string KEY_NAME = @"HKEY_CURRENT_USER\Software\calviTec\Videola";

        /// <summary>
        /// Der Key beinhaltet den SubHive mit SubHive und Firma unter dem alle Registryeinträge laufen.
        /// </summary>
        private const string KEY_SUB = @"Software\calviTec\Videola";
        #region Constructors
        private WindowsRegistry()
        {
        }
        #endregion Constructors

        #region Methoden

        /// <summary>
        /// Holt einen Wert aus der Windows-Registry
        /// </summary>
        /// <param name="szKey">der Key (Subkey unter Firma)</param>
        /// <param name="szWertName">der Wertname unter Key</param>
        /// <param name="szDefaultWert">der DEfaulwert unter Wertnamen</param>
        /// <returns>Der Wert als String</returns>
        public static string GetRegistry(string szKey, string szWertName, string szDefaultWert)
        {
            string szWert;
            try
            {
                // Registry.GetValue returns null when the key path does not exist and
                // szDefaultWert when only the value is missing; a value stored as DWORD makes the
                // string cast throw, and the catch turns that into the default.
                szWert = (string)Registry.GetValue(KEY_NAME + @"\" + szKey, szWertName, szDefaultWert);
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return szDefaultWert;
            }

            // Covers the missing-key case, where GetValue gives null instead of the default.
            if (szWert != null)
                return szWert;
            else
                return szDefaultWert;
        }

        /// <summary>
        /// Holt einen Wert aus der Windows-Registry
        /// </summary>
        /// <param name="szKey">der Key (Subkey unter Firma)</param>
        /// <param name="szWertName">der Wertname unter Key</param>
        /// <param name="iDefaultWert">der DEfaulwert unter Wertnamen</param>
        /// <returns>Der Wert als Int</returns>
        public static int GetRegistry(string szKey, string szWertName, int iDefaultWert)
        {
            int iWert;
            try
            {
                // The value is read twice, once to test for a missing key and once to convert it;
                // Convert.ToInt32 accepts a DWORD or a numeric string, so "42" gives 42, while
                // "abc" throws FormatException and yields iDefaultWert.
                if (Registry.GetValue(KEY_NAME + @"\" + szKey, szWertName, iDefaultWert) != null)
                    iWert = Convert.ToInt32(Registry.GetValue(KEY_NAME + @"\" + szKey, szWertName, iDefaultWert));
                else
                    iWert = iDefaultWert;
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return iDefaultWert;
            }

            return iWert;
        }

        /// <summary>
        /// Holt einen Wert aus der Windows-Registry
        /// </summary>
        /// <param name="szKey">der Key (Subkey unter Firma)</param>
        /// <param name="szWertName">der Wertname unter Key</param>
        /// <param name="bytDefaultWert">der DEfaulwert unter Wertnamen</param>
        /// <returns>Der Wert als byte-Array</returns>
        public static byte[] GetRegistry(string szKey, string szWertName, byte[] bytDefaultWert)
        {
            byte[] bytWert;
            try
            {
                // The cast succeeds only for REG_BINARY data or the byte[] default; any other
                // stored type throws and falls back to bytDefaultWert.
                bytWert = (byte[])Registry.GetValue(KEY_NAME + @"\" + szKey, szWertName, bytDefaultWert);
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return bytDefaultWert;
            }

            if (bytWert != null)
                return bytWert;
            else
                return bytDefaultWert;
        }

        /// <summary>
        /// Schreibt einen Wert in die Windows-Registry.
        /// </summary>
        /// <param name="szKey">Der zu setzende Key (Subkey unter Firma)</param>
        /// <param name="szWertName">Der zu setzende Wertname unter Key.</param>
        /// <param name="szWert">Der zu setzende Wert unter Wertname als String</param>
        /// <returns>true, bei Erfolg, sonst false</returns>
        public static bool SetRegistry(string szKey, string szWertName, string szWert)
        {
            try
            {
                // SetValue creates any missing keys on the path and stores a string as REG_SZ; a
                // null szWert throws ArgumentNullException, which is logged and reported as false.
                Registry.SetValue(KEY_NAME + @"\" + szKey, szWertName, szWert);
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Schreibt einen Wert in die Windows-Registry.
        /// </summary>
        /// <param name="szKey">Der zu setzende Key (Subkey unter Firma)</param>
        /// <param name="szWertName">Der zu setzende Wertname unter Key.</param>
        /// <param name="bytWert">Der zu setzende Wert unter Wertname als byte[]</param>
        /// <returns></returns>
        public static bool SetRegistry(string szKey, string szWertName, byte[] bytWert)
        {
            try
            {
                // A byte array is stored as REG_BINARY and can be read back through the byte[]
                // overload of GetRegistry.
                Registry.SetValue(KEY_NAME + @"\" + szKey, szWertName, bytWert);
            }
            catch (Exception e)
            {
                Procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Löscht einen Eintrag in der Registry (Subkeys löschen.
        /// </summary>
        /// <param name="szKey">Der zu unter KEY_SUB (Subkey unter Firma) gelöscht wird.</param>
        /// <returns>true, bei Erfolg, sonst false</returns>
        public static bool DelRegistry(string szKey)
        {
            try
            {
                // Der Key wird ganz gelöscht.
                using (RegistryKey rkd = Registry.CurrentUser.OpenSubKey(KEY_SUB, true))
                // OpenSubKey takes KEY_SUB as a path relative to HKEY_CURRENT_USER and opens it
                // writable, because deleting needs write access; if the key is missing there is
                // nothing to delete, and the result is still true.
                if (rkd != null)
                    rkd.DeleteSubKey(szKey);
            }
            catch (Exception e)
            {
                // DeleteSubKey throws when szKey does not exist or still has subkeys of its own,
                // so those cases end here with false.
                Procs.WriteErrorLog(e);
                return false;
            }

            return true;
        }
        #endregion Methoden
    }
}
