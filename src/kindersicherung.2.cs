/*
 * Reads the parental-control settings from the system table (category 'Kindersicherung', keys
 * 'Aktiv', 'FSK', 'Passwort') and turns the configured age limit into a T_FSK index or into SQL
 * filter text. Each method calls tableSystem.FindRecord and then reads tableSystem.szWert, so the
 * lookup must come right before the read, because the value sits in shared static state. The
 * filter builders walk T_FSK rows in F_INDEX order through tableFsk.OpenTable, NextRecord and
 * CloseTable, and read the static fields that NextRecord refreshes for each row. A result of null
 * means the control is off or unset, and an empty string means no row qualified.
 */
using System.Globalization; // CultureInfo
using Devart.Data.Universal;

namespace Videola
{
    class kindersicherung
    {
        private kindersicherung()
        {}

        /// <summary>
        /// Returns the configured age limit from the 'FSK' entry, or -1 when that entry is absent;
        /// unlike the methods below it ignores the 'Aktiv' switch. Convert.ToInt16 throws on
        /// non-numeric or out-of-range text, and nothing here catches it.
        /// </summary>
        public static int GetMaxAlter(UniConnection db)
        {
            int iMaxAge = -1;

            string szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'FSK'", "F_KAT", "F_KEY");
            if (tableSystem.FindRecord(db, szKey))
            {
                iMaxAge = System.Convert.ToInt16(tableSystem.szWert.Trim());
            }

            return iMaxAge;
        }


        /// <summary>
        /// Maps the configured age to a T_FSK F_INDEX: with bHigh, the row whose F_ALTER equals the
        /// limit; otherwise, the row with F_ALTER 0. Example: limit '12' and a row with F_INDEX 3
        /// and F_ALTER 12 give 3 when bHigh is true. Returns -1 when the control is off or unset or
        /// no row matches; if several rows match, FindRecord leaves the last one in
        /// tableFsk.iIndex.
        /// </summary>
        public static int GetKinderSicherungAlter(UniConnection db, bool bHigh)
        {
            int iMaxAge = -1;

            string szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'Aktiv'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return iMaxAge;
            }

            // Convert.ToBoolean accepts only 'True' or 'False' in any letter case; other text
            // throws.
            if (!System.Convert.ToBoolean(tableSystem.szWert))
            {
                return iMaxAge;
            }

            szKey = string.Format("{0} ='Kindersicherung' AND {1} = 'FSK'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return iMaxAge;
            }
            
            int iAge = System.Convert.ToInt16(tableSystem.szWert.Trim());
            if (bHigh)
            {
                szKey = string.Format("F_ALTER = {0}", iAge.ToString(CultureInfo.InvariantCulture).Trim());
                if (tableFsk.FindRecord(db, szKey))
                {
                    iMaxAge = tableFsk.iIndex;
                }
            }
            else
            {
                szKey = "F_ALTER = 0";
                if (tableFsk.FindRecord(db, szKey))
                {
                    iMaxAge = tableFsk.iIndex;
                }
            }

            return iMaxAge;
        }


        /// <summary>
        /// Builds a filter of quoted ages. Example: rows with ages 0, 6, 12 and 16 in F_INDEX order
        /// and limit 12 give "F_FSK = '0' OR F_FSK = '6' OR F_FSK = '12'". Returns null when the
        /// control is off or unset, and an empty string when T_FSK has no rows.
        /// </summary>
        public static string GetKinderSicherung(UniConnection db)
        {
            string szKey = string.Format("{0} ='Kindersicherung' AND {1} = 'Aktiv'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return null;
            }

            if (!System.Convert.ToBoolean(tableSystem.szWert))
            {
                return null;
            }

            szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'FSK'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return null;
            }
            
            int iAlter = System.Convert.ToInt16(tableSystem.szWert.Trim());
            var reader = tableFsk.OpenTable(db, "ORDER BY F_INDEX");
            if (!tableFsk.NextRecord(reader))
            {
                tableFsk.CloseTable(reader);
                return "";
            }
            // The first row's age is taken without being compared to the limit, and it also gives
            // the filter its leading term without OR.
            string szFilter = string.Format("F_FSK = '{0}'", tableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim());
            while (tableFsk.NextRecord(reader))
            {
                // The walk stops at the first row older than the limit, so later rows are not
                // considered even if their age would fit.
                if (tableFsk.iAlter > iAlter)
                    break;
                
                szFilter = string.Format("{0} OR F_FSK = '{1}'", szFilter, tableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim());
            }
            tableFsk.CloseTable(reader);
            return szFilter;
        }
        
        /// <summary>
        /// Same walk as GetKinderSicherung, but it emits unquoted F_INDEX values against [F_FSK].
        /// Example: rows (1, 'FSK 0', 0), (2, '', any), (3, 'FSK 12', 12), (4, 'FSK 16', 16) with
        /// limit 12 give "[F_FSK] = 1 OR [F_FSK] = 3". When no row qualifies, the result is an
        /// empty string.
        /// </summary>
        public static string GetKinderSicherungSql(UniConnection db)
        {
            string szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'Aktiv'", "F_KAT", "F_KEY");
            if(!tableSystem.FindRecord(db,szKey))
            {
                return null;
            }

            if (!System.Convert.ToBoolean(tableSystem.szWert))
            {
                return null;
            }

            szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'FSK'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return null;
            }
            
            int iAlter = System.Convert.ToInt16(tableSystem.szWert.Trim());
            string szFilter = "";
            var reader = tableFsk.OpenTable(db, "ORDER BY F_INDEX");
            bool ret = tableFsk.NextRecord(reader);
            while (ret)
            {
                // Rows with blank text are ignored entirely: they neither add a term nor stop the
                // walk.
                if (tableFsk.szText.Trim().Length > 0)
                {
                    if (tableFsk.iAlter > iAlter)
                        break;
                    if (szFilter.Trim().Length > 0)
                    {
                        szFilter = string.Format("{0} OR [F_FSK] = {1}", szFilter, tableFsk.iIndex.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                    else
                    {
                        szFilter = string.Format("[F_FSK] = {0}", tableFsk.iIndex.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                }
                ret = tableFsk.NextRecord(reader);
            }
            tableFsk.CloseTable(reader);
            return szFilter;
        }

        /// <summary>
        /// Same as GetKinderSicherungSql, but the terms are wrapped in parentheses for use inside a
        /// larger WHERE, e.g. "([F_FSK] = 1 OR [F_FSK] = 3) " with a trailing space.
        /// </summary>
        public static string GetKinderSicherungWhere(UniConnection db)
        {
            string szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'Aktiv'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return null;
            }

            if (!System.Convert.ToBoolean(tableSystem.szWert))
            {
                return null;
            }

            szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'FSK'", "F_KAT", "F_KEY");
            if (!tableSystem.FindRecord(db, szKey))
            {
                return null;
            }
            
            int iAlter = System.Convert.ToInt16(tableSystem.szWert.Trim());
            string szFilter = "";
            var reader = tableFsk.OpenTable(db, "ORDER BY F_INDEX");
            bool ret = tableFsk.NextRecord(reader);
            while (ret)
            {
                if (tableFsk.szText.Trim().Length > 0)
                {
                    if (tableFsk.iAlter > iAlter)
                        break;
                    if (szFilter.Trim().Length > 0)
                    {
                        szFilter = string.Format("{0} OR [F_FSK] = {1}", szFilter, tableFsk.iIndex.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                    else
                    {
                        szFilter = string.Format("([F_FSK] = {0}", tableFsk.iIndex.ToString(CultureInfo.InvariantCulture).Trim());
                    }
                }
                ret = tableFsk.NextRecord(reader);
            }
            tableFsk.CloseTable(reader);
            // The opening parenthesis comes with the first term, so the closing one is added only
            // when at least one term exists; an empty result stays empty.
            if (szFilter.Length > 0)
                szFilter= string.Format("{0}) ", szFilter);
            return szFilter;
        }
        
        /// <summary>
        /// Checks the input against the 'Passwort' entry, which holds Base64 text of encrypted
        /// bytes. A missing entry, or one that decodes to no bytes, returns false; invalid Base64
        /// throws FormatException here.
        /// </summary>
        public static bool PasswordOk(string szPasswort, UniConnection db)
        {
            byte[] bytPasswort = null;
            string szKey = string.Format("{0} = 'Kindersicherung' AND {1} = 'Passwort'", "F_KAT", "F_KEY");
            if(tableSystem.FindRecord(db,szKey))
            {
                bytPasswort = System.Convert.FromBase64String(tableSystem.szWert.Trim());
            }
            if(bytPasswort == null)
            {
                return false;
            }
            if(bytPasswort.Length == 0)
            {
                return false;
            }
            // The decrypted text goes through procs.NoZeroString and is trimmed, but the input is
            // not trimmed, and the == comparison is ordinal and case-sensitive.
            return ((procs.NoZeroString(crypt.DecryptText(bytPasswort)).Trim() == szPasswort) ? true : false);
        }
            
    }
}
