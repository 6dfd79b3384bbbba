/*
 * Reads the parental lock settings from the system table and turns them into age limits, row
 * indexes and filter text for the rating table. Every lookup goes through TableSystem.FindRecord
 * and TableFsk, whose static fields hold the last row read, so these calls share that state with
 * every other user of those tables. The settings live under category 'Kindersicherung' with the
 * keys 'Aktiv', 'FSK' and 'Passwort'. The filter builders walk the rating rows in F_INDEX order
 * and stop at the first age above the configured one.
 */
using Devart.Data.Universal;
using System;
using System.Globalization;


namespace Videola {

    class Kindersicherung {
        private Kindersicherung() {
        }

        /// <summary>
        /// Returns the age stored under key 'FSK' whether or not the lock is active, or -1 when the
        /// setting is missing. A non-numeric value makes Convert.ToInt16 throw FormatException.
        /// </summary>
        public static int GetMaxAlter(UniConnection uniConnection) {
            int iAlter = -1;
            string szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";

            if(TableSystem.FindRecord(uniConnection, szKey)) {
                iAlter = Convert.ToInt16(TableSystem.szWert.Trim());
            }

            return iAlter;
        }

        /// <summary>
        /// Returns -1 unless the lock is active and an age is configured. With bHigh, the result is
        /// the iIndex of the rating row whose F_ALTER equals the configured age; otherwise it is
        /// the iIndex of the row with F_ALTER 0. For example, with setting 12 and bHigh, the row
        /// with F_ALTER = 12 supplies the result.
        /// </summary>
        public static int GetKinderSicherungAlter(UniConnection uniConnection, bool bHigh) {
            int iAlter = -1;

            string szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";

            if(TableSystem.FindRecord(uniConnection, szKey)) {
                // Convert.ToBoolean accepts only "True" or "False", in any letter case, and throws
                // on other text.
                if(Convert.ToBoolean(TableSystem.szWert)) {
                    szKey = "F_KAT ='Kindersicherung' AND F_KEY = 'FSK'";
                    if(TableSystem.FindRecord(uniConnection, szKey)) {
                        int iFsk = Convert.ToInt16(TableSystem.szWert.Trim());
                        if(bHigh) {
                            // Invariant culture keeps the number in ASCII digits whatever the
                            // user's culture.
                            szKey = "F_ALTER = " + iFsk.ToString(CultureInfo.InvariantCulture).Trim();
                            if(TableFsk.FindRecord(uniConnection, szKey)) {
                                iAlter = TableFsk.iIndex;
                            }
                        } else {
                            szKey = "F_ALTER = 0";
                            if(TableFsk.FindRecord(uniConnection, szKey)) {
                                iAlter = TableFsk.iIndex;
                            }
                        }
                    }
                }
            }
            return iAlter;
        }

        /// <summary>
        /// Returns null when the lock is off or no age is set. Otherwise it returns an OR chain
        /// that compares F_FSK, as quoted text, with the ages of the rating rows up to the
        /// configured one.
        /// </summary>
        public static string GetKinderSicherung(UniConnection uniConnection) {
            //=========================================
            // Inhalt     : Kindersicherungstabelle Index zurückgeben
            //=========================================

            // Kindersicherung aktiv?
            string szKey = "F_KAT ='Kindersicherung' AND F_KEY = 'Aktiv'";

            if(TableSystem.FindRecord(uniConnection, szKey)) {
                if(Convert.ToBoolean(TableSystem.szWert)) {
                    // FSK holen
                    szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if(TableSystem.FindRecord(uniConnection, szKey)) {
                        // FSK-Alter
                        int iFsk = Convert.ToInt16(TableSystem.szWert.Trim());
                        UniDataReader tFsk = TableFsk.OpenTable(uniConnection, " ORDER BY F_INDEX");
                        szKey = "F_FSK = '" + TableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim() + "'";
                        // Rows come in F_INDEX order and the loop stops at the first age above the
                        // setting, so the ages are expected to rise with the index.
                        while(TableFsk.NextRecord(tFsk)) {
                            if(TableFsk.iAlter > iFsk)
                                break;
                            szKey = szKey + " OR F_FSK = '" + TableFsk.iAlter.ToString(CultureInfo.InvariantCulture).Trim() + "'";
                        }
                        TableFsk.CloseTable(tFsk);
                        return szKey;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Follows the same walk as GetKinderSicherung, but skips rows with empty text and compares
        /// [F_FSK] with each row's quoted sync id. Rows 00002-001 and 00003-001 yield "[F_FSK] =
        /// '00002-001' OR [F_FSK] = '00003-001'". With no qualifying row the result is "", and null
        /// means the lock is off or no age is set.
        /// </summary>
        public static string GetKinderSicherungSql(UniConnection uniConnection) {
            //=========================================
            // Inhalt     : Kindersicherungstabelle Sql Where-Abfrage
            //=========================================

            // Kindersicherung aktiv?
            string szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";

            if(TableSystem.FindRecord(uniConnection, szKey)) {
                if(Convert.ToBoolean(TableSystem.szWert)) {
                    // FSK holen
                    szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if(TableSystem.FindRecord(uniConnection, szKey)) {
                        // FSK-Alter
                        int iFsk = Convert.ToInt16(TableSystem.szWert.Trim());

                        string szKriterium = "";

                        UniDataReader tFsk = TableFsk.OpenTable(uniConnection, " ORDER BY F_INDEX");
                        bool bControl = TableFsk.NextRecord(tFsk);
                        while(bControl) {
                            if(TableFsk.szText.Trim().Length > 0) {
                                if(TableFsk.iAlter > iFsk) {
                                    break;
                                }
                                if(szKriterium.Trim().Length > 0) {
                                    szKriterium = szKriterium + " OR [F_FSK] = '" + TableFsk.szSyncId.Trim() + "'";
                                } else {
                                    szKriterium = "[F_FSK] = '" + TableFsk.szSyncId.Trim() + "'";
                                }
                            }
                            // NextRecord copies the next row into TableFsk's fields and returns
                            // false at the end of the reader, which ends the loop.
                            bControl = TableFsk.NextRecord(tFsk);
                        }
                        TableFsk.CloseTable(tFsk);

                        return szKriterium;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Works like GetKinderSicherungSql, but opens the chain with "(" and appends ") ", giving
        /// "([F_FSK] = '00002-001' OR [F_FSK] = '00003-001') " ready to join other conditions. With no qualifying row,
        /// only ") " is returned.
        /// </summary>
        public static string GetKinderSicherungWhere(UniConnection uniConnection) {
            //=========================================
            // Inhalt     : Kindersicherungstabelle Where-Abfrage
            //=========================================

            // Kindersicherung aktiv?
            string szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'Aktiv'";
            if(TableSystem.FindRecord(uniConnection, szKey)) {
                if(Convert.ToBoolean(TableSystem.szWert)) {
                    // FSK holen
                    szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'FSK'";
                    if(TableSystem.FindRecord(uniConnection, szKey)) {
                        // FSK-Alter
                        int iFsk = Convert.ToInt16(TableSystem.szWert.Trim());

                        string szKriterium = "";

                        UniDataReader tFsk = TableFsk.OpenTable(uniConnection, " ORDER BY F_INDEX");
                        bool bControl = TableFsk.NextRecord(tFsk);
                        while(bControl) {
                            if(TableFsk.szText.Trim().Length > 0) {
                                if(TableFsk.iAlter > iFsk) {
                                    break;
                                }
                                if(szKriterium.Trim().Length > 0) {
                                    szKriterium = szKriterium + " OR [F_FSK] = '" + TableFsk.szSyncId.Trim() + "'";
                                } else {
                                    szKriterium = "([F_FSK] = '" + TableFsk.szSyncId.Trim() + "'";
                                }
                            }
                            bControl = TableFsk.NextRecord(tFsk);
                        }
                        TableFsk.CloseTable(tFsk);
                        szKriterium = szKriterium + ") ";

                        return szKriterium;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Returns false when no password is stored or the stored value decodes to no bytes.
        /// Otherwise the stored Base64 text is decoded, passed to Crypt.DecryptText, cut at its
        /// first NUL by NoZeroString, trimmed and compared case-sensitively with the input. Invalid
        /// Base64 makes Convert.FromBase64String throw FormatException.
        /// </summary>
        public static bool PasswordOk(string szPasswort, UniConnection uniConnection) {
            byte[] bPass = null;

            string szKey = "F_KAT = 'Kindersicherung' AND F_KEY = 'Passwort'";
            if(TableSystem.FindRecord(uniConnection, szKey)) {
                bPass = Convert.FromBase64String(TableSystem.szWert.Trim());
            }
            if(bPass == null) {
                return false;
            }
            if(bPass.Length == 0) {
                return false;
            }
            // NoZeroString needs a NUL in the decrypted text. The entered password is not trimmed,
            // so trailing spaces make the comparison fail.
            return (Procs.NoZeroString(Crypt.DecryptText(bPass)).Trim() == szPasswort);
        }
    }
}
