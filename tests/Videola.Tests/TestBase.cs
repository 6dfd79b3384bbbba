/*
 * Base class for all tests. The constructor clears the program's registry settings and creates and
 * enters a unique temporary folder. NewDatabase creates, updates and opens a database in that
 * folder, and AddFilm and Scalar work on the connection it stores in _db. AddFilm sets every
 * static field of TableFilme before inserting, so no values carry over from an earlier film.
 * Dispose closes the connection, leaves the folder and deletes it.
 */
using System;
using System.IO;
using Devart.Data.Universal;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Videola.Tests
{
    /// <summary>
    /// Each test starts with empty program settings (HKCU\Software\calviTec\Videola, which Mono keeps
    /// under $HOME/.mono/registry), its own working folder for the program's log files and, where it
    /// asks for one, a new database made by the program's own DbFilme.CreateDataBase.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly string szDir;
        protected UniConnection _db;

        protected TestBase()
        {
            // Passing false means no exception is thrown when the key is missing.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\calviTec\Videola", false);
            szDir = Path.Combine(Path.GetTempPath(), "videola-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(szDir);
            // Log files written to the current directory end up in the test's own folder.
            Directory.SetCurrentDirectory(szDir);
        }

        /// <summary>Creates a database at schema 21 and opens it.</summary>
        protected string NewDatabase(string szName = "filme.db3")
        {
            string szDataBase = Path.Combine(szDir, szName);
            Assert.True(DbFilme.CreateDataBase(szDataBase, 1));
            Assert.True(DbUpdate.DbAktuell(szDataBase));
            _db = DbFilme.OpenDb(szDataBase, false, true);
            Assert.NotNull(_db);
            return szDataBase;
        }

        /// <summary>Inserts a film through TableFilme with the default lookups.</summary>
        protected void AddFilm(string szTitel, int iJahr, int iBoxNr, string szFsk = "00001-001", string szGenre = "00001-001")
        {
            // TableFilme keeps its values in static fields, so each one is set here.
            TableFilme.szSyncId = "";
            TableFilme.szFilmTitel = szTitel;
            TableFilme.szOriginalTitel = szTitel;
            TableFilme.iBoxNr = iBoxNr;
            TableFilme.iKopie = 1;
            TableFilme.iJahr = iJahr;
            TableFilme.szMedium = TableFilme.szLand = TableFilme.szAufloesung = TableFilme.szQualitaet = "00001-001";
            TableFilme.szBewertung = TableFilme.szSprache = TableFilme.szSubtitle = TableFilme.szTonformat = "00001-001";
            TableFilme.sz2D3D = "00001-001";
            TableFilme.szGenre = szGenre;
            TableFilme.szFsk = szFsk;
            TableFilme.szSchauspieler = TableFilme.szRegisseur = TableFilme.szInhalt = TableFilme.szKommentar = "";
            TableFilme.szLink = null;
            TableFilme.picBild = null;
            TableFilme.bPrint = true;
            TableFilme.bSelect = false;
            TableFilme.iGesehen = 0;
            TableFilme.iFilmLaenge = 0;
            Assert.True(TableFilme.InsertRecord(_db));
        }

        protected long Scalar(string szSql)
        {
            // The first column of the first row is returned as a long, for example a COUNT(*).
            return Convert.ToInt64(new UniCommand(szSql, _db).ExecuteScalar());
        }

        public virtual void Dispose()
        {
            if (_db != null) DbFilme.CloseDb(_db);
            // The test leaves its folder first, since a current directory inside it can block
            // deletion.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            // If a file is still in use, the folder is left behind rather than failing the test.
            try { Directory.Delete(szDir, true); } catch (IOException) { }
        }
    }
}
