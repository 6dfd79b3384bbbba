/*
 * Reads and writes values under the current user's application key in the Windows registry, with
 * szKey naming a subkey beneath it. Getters return the supplied default when the key or value is
 * missing or reading fails, and setters return false on failure. Exceptions are logged through
 * procs.WriteErrorLog and never passed on.
 */
using System;
using Microsoft.Win32;

namespace Videola
{
    class windowsRegistry
    {
        private const string KEY_CURRENT_USER = "HKEY_CURRENT_USER";
        private const string APP = "Videola";
        private const string MAGI = @"Software\calviTec";
        /// <summary>
        /// Full path including the root name, as Registry.GetValue and SetValue need it;
        /// SOFT_MAGI_MINE is the same path relative to Registry.CurrentUser for OpenSubKey.
        /// </summary>
        private const string SOFT_MAGI = @"HKEY_CURRENT_USER\Software\calviTec\Videola";
        private const string SOFT_MAGI_MINE = @"Software\calviTec\Videola";

        private windowsRegistry()
        { }

        public static string GetRegistry(string szKey, string szWertName ,string szDefaultWert)
        {
            string szRet;

            try
            {
                // GetValue returns null when the key does not exist and the default when only the
                // value is missing; a non-string value makes the cast throw, so the default is
                // returned.
                szRet = (string)Registry.GetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, szDefaultWert);
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return szDefaultWert;
            }

            return (szRet == null) ? szDefaultWert : szRet;
        }

        public static int GetRegistry(string szKey, string szWertName, int iDefaultWert)
        {
            int iRet;

            try
            {
                // The value is read twice. Convert.ToInt32 accepts a DWORD or numeric text, so
                // '42' gives 42, while other text throws and yields the default.
                iRet = (Registry.GetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, iDefaultWert) != null) ?
                    System.Convert.ToInt32(Registry.GetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, iDefaultWert)) : iDefaultWert;
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return iDefaultWert;
            }

            return iRet;
        }

        public static byte[] GetRegistry(string szKey, string szWertName, byte[] bytDefaultWert)
        {
            byte[] bytRet;

            try
            {
                // A value of another type makes the cast throw, which also yields the default.
                bytRet = (byte[])Registry.GetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, bytDefaultWert);
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return bytDefaultWert;
            }

            return (bytRet == null) ? bytDefaultWert : bytRet;
        }

        public static bool SetRegistry(string szKey, string szWertName, string szWert)
        {
            try
            {
                // SetValue creates any missing keys along the path and stores a string as REG_SZ.
                Registry.SetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, szWert);
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        public static bool SetRegistry(string szKey, string szWertName, byte[] bytWert)
        {
            try
            {
                // A byte array is stored as REG_BINARY.
                Registry.SetValue(string.Format("{0}\\{1}", SOFT_MAGI, szKey), szWertName, bytWert);
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }

        //whole key
        public static bool DelRegistry(string szKey)
        {
            RegistryKey h;

            try
            {
                // Opens the application key writable. When it does not exist, nothing is deleted
                // and the result is still true; DeleteSubKey throws, giving false, when szKey is
                // absent or has subkeys of its own.
                h = Registry.CurrentUser.OpenSubKey(SOFT_MAGI_MINE, true);
                if(h != null)
				    using (h)
				        h.DeleteSubKey(szKey);
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog(ex);
                return false;
            }

            return true;
        }
    }
}
