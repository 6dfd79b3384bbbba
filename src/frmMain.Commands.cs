/*
 * Handles the main window's ribbon commands by passing each click to the MDI child windows that do
 * the work: a table view (frmTabView) and a detail editor (frmDetails), each found by its Name
 * among MdiChildren. ConnectDb replaces the handle in ci and hands it to every open table view.
 * The report, cover, statistics, options and web dialogs also receive ci when they are
 * constructed. Before a step that reads or replaces data, such as a web import or a report,
 * pending edits in the child windows are saved. The value iVl, set to 0, 1 or 2 by the Register
 * handler, decides which checks the web import runs and is passed on to the report, cover and
 * statistics dialogs.
 */
using System.Linq;
using System;
using DevExpress.XtraEditors;
using System.IO;
using global::Devart.Data.Universal;
using System.Windows.Forms;
using magiXXfactory;
using DevExpress.XtraBars.Ribbon;
using Videola.Properties;

namespace Videola
{
    public partial class frmMain : RibbonForm
    {
        //  ist die Version aktuell ?
        private void VersionAktuell()
        {
            // Shows the wait cursor, then passes the update address and a literal four-part
            // version string to cq.Check. Because the string is written here, it does not follow
            // the assembly version.
            procs.WaitCursor(true);

            var currentVersion = string.Format("{0}.{1}.{2}.{3}", "4", "3", "0", "77");

            cq.Check("http://videola.vendor.example/update/videola.xml", currentVersion);
        }

        // Übersicht anzeigen
        private void OverView()
        {
            // Switches from the detail editor back to the table. The ribbon items are toggled, the
            // ribbon moves to its second page and the detail menu is turned off before any child
            // window is touched.
            procs.WaitCursor(true);

            if (cl)
                procs.WriteProtokol("Edit Overview: ");

            fs.Enabled = false;
            fu.Enabled = true;
            cw.Visible = true;
            cx.Visible = false;
            cs.SelectedPage = cs.Pages[1];

            SetDetailsMenu(false);

            // bChanged ends up as the value returned by the last CloseVidEdit call. If no detail
            // window is open it stays false, and the table is not refreshed.
            bool bChanged = false;
            foreach (frmDetails fD in from form in thisForm.MdiChildren
                where form.Name == "frmDetails"
                select form as frmDetails)
            {
                bChanged = fD.CloseVidEdit();
            }

            foreach (frmTabView fTabView in from form in thisForm.MdiChildren
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                fTabView.WindowState = FormWindowState.Maximized;
                // ResetAktuelleRow and Show run on every return to the overview. TabRefresh and
                // the move back to the row held in cp run only when closing the detail editor
                // reported a change, so a return without changes skips the reload.
                fTabView.ResetAktuelleRow();
                fTabView.Show();
                if (bChanged)
                {
                    fTabView.TabRefresh();
                    fTabView.PositioniereAlteRow(cp);
                }
            }
        }

        // Filmvorschläge aus dem Internet
        private void BackInternetAufnahme()
        {
            // Opens the film-suggestion dialog modally with ci, bKs and this form. An exception
            // from the dialog goes to the error log under the label fNeuWeb.ShowDialog, the same
            // label BackInternet uses. The user is not shown the error.
            frmFilmVorschlag fVorschlag = new frmFilmVorschlag(ci, bKs, (frmMain)thisForm);
            try
            {
                fVorschlag.ShowDialog();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog("fNeuWeb.ShowDialog");
                procs.WriteErrorLog(ex);
            }
            finally
            {
                fVorschlag.Dispose();
            }
        }

        // neue Filme aus dem Internet holen
        private void BackInternet()
        {
            // The web import has three phases. First a gate that depends on iVl, then saving every
            // pending edit in the open child windows, then, after the modal import dialog,
            // filtering the table views to the films that were taken over.
            procs.WaitCursor(true);

            // The gate runs only when procs._ir(iVl) returns true. When it returns false, the
            // import goes straight on to saving edits.
            if (procs._ir(iVl))
            {
                // With iVl 2 and registrierung.LC() false, the three values from get_p(1),
                // get_p(2) and get_p(3) are passed to cir. A false result shows the three-part
                // invalid-registration message, deletes the licence file and ends the import. An
                // exception from this check is only shown and does not stop the import.
                if (iVl == 2)
                {
                    if (!registrierung.LC())
                    {
                        try
                        {
                            if (!registrierung.cir(registrierung.get_p(1), registrierung.get_p(2), registrierung.get_p(3)))
                            {
                                procs.ShowFehlerMessage(string.Format("{0}{1}{2}{3}", Resources.ERR_REGINVALID1,
                                    Environment.NewLine, Resources.ERR_REGINVALID2, Resources.ERR_REGINVALID3));
                                File.Delete(registrierung.licenseFile);
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            procs.ShowFehlerMessage(ex.Message);
                        }
                    }
                }
                else if (iVl == 1 && !registrierung._aid())
                {
                    procs.ShowFehlerMessage(string.Format("{0}{1}{2}{3}{4}", Resources.ERR_MAX5DOWNLOAD1,
                        Environment.NewLine, Resources.ERR_MAX5DOWNLOAD2, Environment.NewLine,
                        Resources.ERR_MAX5DOWNLOAD3));
                    return;
                }
            }

            // A detail window is saved only when its bDataChanged flag is set, but every table
            // view gets SaveChanges. This way no edit is still pending when the import dialog
            // opens.
            foreach (frmDetails fD in from form in thisForm.MdiChildren
                where form.Name == "frmDetails"
                select form as frmDetails)
            {
                if (fD.bDataChanged)
                    fD.Save();
            }

            foreach (frmTabView fT in from form in thisForm.MdiChildren
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                fT.SaveChanges();
            }

            // The dialog is created outside the try, so its flags can still be read after
            // ShowDialog throws. The exception is logged and the flow goes on to the bDataTakeOver
            // check.
            frmNeuWeb fNeuWeb = new frmNeuWeb(ci, bKs, (frmMain)thisForm);
            try
            {
                fNeuWeb.ShowDialog();
            }
            catch (Exception ex)
            {
                procs.WriteErrorLog("fNeuWeb.ShowDialog");
                procs.WriteErrorLog(ex);
            }

            // The views change only if the dialog set bDataTakeOver.
            if (!fNeuWeb.bDataTakeOver)
            {
                fNeuWeb.Dispose();
                return;
            }

            // Detail editors are closed and the result of CloseVidEdit is ignored. Each table view
            // then gets NewWebFilter with the dialog's dtWebStart value, and is maximized and
            // shown.
            foreach (frmDetails fD in from form in thisForm.MdiChildren
                where form.Name == "frmDetails"
                select form as frmDetails)
            {
                fD.CloseVidEdit();
            }

            foreach (frmTabView fT in from form in thisForm.MdiChildren
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                fT.NewWebFilter(fNeuWeb.dtWebStart);
                fT.WindowState = FormWindowState.Maximized;
                fT.Show();
            }
            fNeuWeb.Dispose();

            // Leaves the ribbon in the state OverView sets for the table page. It also shows fh,
            // hides ef and calls SetFilterMsg(true).
            cs.SelectedPage = cs.Pages[1];
            cw.Visible = true;
            cx.Visible = false;
            fh.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            ef.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            fs.Enabled = false;
            fu.Enabled = true;

            SetFilterMsg(true);
        }

        // geöffnetes Fenster über den Namen suchen
        private Form fGetForm(string szFormName)
        {
            // Returns the first MDI child whose Name matches exactly, or null when none is open.
            // Cast throws InvalidCastException if it reaches a child that does not derive from
            // XtraForm before it finds a match. Callers cast the result and call it inside try
            // blocks, so a missing window ends in a swallowed exception.
            return thisForm.MdiChildren.Cast<XtraForm>().FirstOrDefault(form => form.Name == szFormName);
        }

        private void ConnectDb()
        {
            // Nothing happens unless Activate_Secure returns true.
            if (!Activate_Secure())
                return;

            // de.Caption takes the value of cj before the open is tried, so the caption changes
            // even when the open fails.
            de.Caption = cj;

            //Db Version, falls notwendig aktualisieren
            if (File.Exists(cj))
            {
                dbUpdate.DbAktuell(cj);
            }

            //  Datenbank Aktualität prüfen
            var ciNeu = dbFilme.OpenDb(cj, false, true);
            // A null handle means the open failed. dbFilme.errorCode 14 gets the three-part
            // wrong-format message and any other code gets ERR_DBOPEN. The registry is not written
            // and the table views keep their old handle.
            if (ciNeu == null)
            {
                if (dbFilme.errorCode == 14)
                    procs.ShowFehlerMessage(Resources.ERR_WRONGDBFORMAT1 + '\n' +
                                                           Resources.ERR_WRONGDBFORMAT2 + '\n' +
                                                           Resources.ERR_WRONGDBFORMAT3);
                else
                    procs.ShowFehlerMessage(Resources.ERR_DBOPEN);
                return;
            }

            // Any handle already in ci is closed only after the new file has opened. If the open
            // fails, ci keeps its current handle.
            if (ci != null)
                dbFilme.CloseDb(ci);
            ci = ciNeu;

            // Only a successful open writes cj to the System/DataBase registry value. The backup
            // command reads that value back as the file to copy.
            windowsRegistry.SetRegistry("System", "DataBase", cj);

            // an allen geöffneten Datenbanken melden
            foreach (frmTabView fTabView in from form in thisForm.MdiChildren.Cast<XtraForm>()
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                fTabView.WindowState = FormWindowState.Maximized;
                fTabView.SetNewDb(ci);
                fTabView.Show();
                fTabView.TabRefresh(ci);
            }
        }

        //  info about this program
        private static void About()
        {
            // Any exception from creating or showing the about box is ignored.
            procs.WaitCursor(true);
            try
            {
                using (frmAbout frmAboutBox = new frmAbout())
                {
                    frmAboutBox.ShowDialog();
                }
            }
            catch {}
        }

        private void barButtonItemEditDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls EditDetails with no protocol entry. The handler below logs and then calls
            // DetailView instead.
            EditDetails();
        }

        private void barButtonItemEditDetails_ItemClick1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like most handlers here, this writes its button name to the protocol only when cl is
            // set.
            if (cl)
                procs.WriteProtokol("barButtonItemEditDetails");

            DetailView();
        }

        // Overview 
        private void barButtonItemEditOverview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemEditOverview");

            OverView();
        }

        // Internet Start
        private void barButtonItemInternet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemInternet");

            BackInternet();
        }

        // DB laden
        private void barButtonItemDateiDBLaden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDateiDBLaden");

            ConnectDb();
        }

        // Druck Tabelle
        private void barButtonItemReportTabelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Every table view saves its pending changes before the report dialog opens, so the
            // report reads stored data. The first constructor argument picks the report: 0 here
            // and 1 for the details report below.
            foreach (frmTabView forf in from form in thisForm.MdiChildren
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                forf.SaveChanges();
            }

            procs.WaitCursor(true);
            using (frmReports frmR = new frmReports(0, ci, iVl))
            {
                frmR.ShowDialog();
            }
        }

        private void barButtonItemReportDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (frmTabView forf in from form in thisForm.MdiChildren
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                forf.SaveChanges();
            }
            procs.WaitCursor(true);
            using (frmReports frmR = new frmReports(1, ci, iVl))
            {
                frmR.ShowDialog();
            }
        }

        private void barButtonItemExtrasOptionen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemExtrasOptionen");

            procs.WaitCursor(true);
            using (frmOptionen frmOpt = new frmOptionen(ci))
            {
                frmOpt.ShowDialog();

                // Once the options dialog has closed, a set bNewColumnView makes the table view
                // rebuild its columns through NewColumnsView.
                if (frmOpt.bNewColumnView)
                {
                    frmTabView fT = (frmTabView) fGetForm("frmTabView");
                    if (fT != null)
                        fT.NewColumnsView();
                }
            }
        }

        private void barButtonItemExtrasVorgaben_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemExtrasVorgaben");

            procs.WaitCursor(true);
            using (frmVorgabeWerte frmV = new frmVorgabeWerte(ci, iVl))
            {
                frmV.ShowDialog();
                // When the defaults dialog reports bChanges, the table view reloads its combo
                // boxes through UpdateComboBoxes.
                if (frmV.bChanges)
                {
                    frmTabView fT = (frmTabView)fGetForm("frmTabView");
                    if (fT != null)
                        fT.UpdateComboBoxes();
                }
            }
        }

        // Datensicherung
        private void barButtonItemExtrasBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The default backup directory is DATA under the upper-cased current directory, so
            // C:\App gives C:\APP\DATA. The registry values BackupDir and BackupDB override the
            // directory and the file name.
            string szBackupDir = string.Format(@"{0}{1}DATA", Directory.GetCurrentDirectory().ToUpper(), Path.DirectorySeparatorChar);

            // cj is read again from the registry here and replaces the path in use. A fixed
            // default applies when no value is stored.
            cj = windowsRegistry.GetRegistry("System", "DataBase", @"c:\programme\videola\data\DBFILME.DB3");
            string szDir = windowsRegistry.GetRegistry("System", "BackupDir", szBackupDir);
            string szFile = windowsRegistry.GetRegistry("System", "BackupDB", "DBFILME");

            // The copy goes to directory\name.db3 with the name trimmed. For example, BackupDir
            // D:\Save and BackupDB " DBFILME " give D:\Save\DBFILME.db3. Success and failure both
            // go through ShowFehlerMessage, each with its own resource text.
            procs.ShowFehlerMessage(procs.DateiKopieren(cj, string.Format(@"{0}\{1}.db3", szDir, szFile.Trim()))
                ? Resources.ERR_DBBACKUPOK
                : Resources.ERR_DBBACKUP);
        }

        //  neue Version suchen
        private void barButtonItemWebQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            VersionAktuell();
        }

        private void barButtonItemWebCon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opening the page through the shell can throw. The catch turns any such failure
                // into the ERR_WEB message.
                System.Diagnostics.Process.Start("http://www.vendor.example/node/14");
            }
            catch 
            {
                procs.ShowFehlerMessage(Resources.ERR_WEB);
            }
        }

        private void barButtonItemInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            About();
        }

        // Tabelllenansicht filtern
        private void barButtonItemTabelleFilterAn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleFilterAn");

            AddTableFilter();
        }

        private void barButtonItemTabelleFilterAus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleFilterAus");

            RemoveTableFilter();
        }

        private void barCheckItemFit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            procs.WaitCursor(true);

            try
            {
                // Passes the new Down state of fm to FitInWindow. The catch swallows any error, so
                // the wait cursor is always reset afterwards.
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                fT.FitInWindow(fm.Down);
            }
            catch
            {
            }

            procs.WaitCursor(false);
        }

        private void barCheckItemCollumnHeight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            procs.WaitCursor(true);

            try
            {
                // Passes the Down state of fn to AutoHeightColumns, with the same pattern of wait
                // cursor and swallowed error.
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.AutoHeightColumns(fn.Down);
            }
            catch
            {
            }

            procs.WaitCursor(false);
        }

        private void barButtonItemTabelleAddRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleAddRow");

            procs.WaitCursor(true);

            // The table commands share one pattern: wait cursor on, find the table view by name,
            // call one method, swallow any exception, wait cursor off. With no table view open the
            // cast gives null, the call throws into the empty catch, and the click does nothing.
            try
            {
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.AddRow();
            }
            catch { }
            procs.WaitCursor(false);
        }

        private void barButtonItemTabelleSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleSave");

            procs.WaitCursor(true);

            try
            {
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.Save();
            }
            catch { }
            procs.WaitCursor(false);
        }

        private void barButtonItemTabelleLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleLoeschen");
            
            procs.WaitCursor(true);

            try
            {
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.DeleteRow();
            }
            catch { }
            procs.WaitCursor(false);
        }

        private void barButtonItemTabelleUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleUndo");
            
            procs.WaitCursor(true);

            try
            {
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.Undo();
            }
            catch { }
            procs.WaitCursor(false);
        }

        //  Tabellen sortieren
        private void barButtonItemTabelleSortieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleSortieren");

            procs.WaitCursor(true);

            // The sort and filter popups are called with true here and with false from
            // SortMenuClick.
            PopupSortMenu(true);
            
            PopupFilterMenu(true);

            try
            {
                // co and cn are copied into iSortBegriff and bAufsteigend before NewSearch runs,
                // so NewSearch must come last to see them.
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                fT.iSortBegriff = co;
                fT.bAufsteigend = cn;
                fT.NewSearch();
            }
            catch { }
            procs.WaitCursor(false);
        }

        private void barButtonItemDetailsNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsNeu");

            // The detail commands find the detail editor by name and hand the call to it. With no
            // editor open, the exception is swallowed and nothing happens.
            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.NeuerSatz();
            }
            catch {}
        }

        private void barButtonItemDetailsLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsLoeschen");

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.LoeschenSatz();
            }
            catch { }
        }

        private void barButtonItemDetailsSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsSave");

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.SichernSatz();
            }
            catch { }
        }

        private void barButtonItemDetailsTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Navigation takes two steps. The table view fills sLfdNr through GetPageRow, then the
            // detail editor moves using a filter built from it. Top passes 0, Bottom 1, Forward 2
            // and Prev 3.
            string sLfdNr = "";
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsTop");

            try
            {
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                fT.GetPageRow(0, out sLfdNr);
            }
            catch { }

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                // If GetPageRow yields 42, TopSatz receives "F_INDEX = 42". If the table view is
                // missing, sLfdNr stays empty and the filter becomes "F_INDEX = " with no value.
                fD.TopSatz(string.Format("F_INDEX = {0}", sLfdNr));
            }
            catch { }
        }

        private void barButtonItemDetailsPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sLfdNr = "";
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsPrev");
            
            try
            {
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                // Same two steps as Top, with code 3 and PrevSatz.
                fT.GetPageRow(3, out sLfdNr);
            }
            catch { }

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.PrevSatz(string.Format("F_INDEX = {0}", sLfdNr));
            }
            catch { }
        }

        private void barButtonItemDetailsForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sLfdNr = "";
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsForward");
            
            try
            {
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                // Same two steps, with code 2 and NextSatz.
                fT.GetPageRow(2, out sLfdNr);
            }
            catch {}

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.NextSatz(string.Format("F_INDEX = {0}", sLfdNr));
            }
            catch { }
        }

        private void barButtonItemDetailsBottom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string sLfdNr = "";
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsBottom");

            try
            {
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                // Same two steps, with code 1 and BottomSatz.
                fT.GetPageRow(1, out sLfdNr);
            }
            catch { }

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.BottomSatz(string.Format("F_INDEX = {0}", sLfdNr));
            }
            catch { }
        }

        private void barButtonItemDetailsGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsGoto");

            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                // GotoSatz is called without a value from the table view, unlike the four movement
                // buttons.
                fD.GotoSatz();
            }
            catch {}
        }

        private void barButtonItemFilmeInsert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The picture commands (insert, load, copy, delete) each hand one call to the
                // detail editor. Errors are swallowed, and none of them logs to the protocol.
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.InstertPic();
            }
            catch {}
        }

        private void barButtonItemFilmeLoad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.LoadPic();
            }
            catch {}
        }

        private void barButtonItemFilmeCopy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.CopyPic();
            }
            catch {}
        }

        private void barButtonItemFilmeDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                frmDetails fD = (frmDetails) fGetForm("frmDetails");
                fD.DeletePic();
            }
            catch {}
        }

        private void barButtonItemExtrasHilfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help file is looked for in the upper-cased current working directory, under the
            // name from Info_HELP_FILE. If ShowHelp throws, ERR_HELP is shown.
            string hfFilePath = string.Format(@"{0}{1}{2}", Directory.GetCurrentDirectory().ToUpper(),
                Path.DirectorySeparatorChar, Resources.Info_HELP_FILE);
            try
            {
                Help.ShowHelp(thisForm, hfFilePath);
            }
            catch
            {
                procs.ShowFehlerMessage(Resources.ERR_HELP);
            }
        }

        private void SortMenuClick(object sender, EventArgs e)
        {
            // Logs under barButtonItemDetailsSortieren and calls both popups with false. It then
            // calls FilmGesehen on the detail editor, which is the same call the details Gesehen
            // button makes.
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsSortieren");

            PopupSortMenu(false);

            PopupFilterMenu(false);
            

            try
            {
                frmDetails fD = (frmDetails)fGetForm("frmDetails");
                fD.FilmGesehen();
            }
            catch { }
        }

        private void barButtonItemTabelleGesehen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleGesehen");
            
            procs.WaitCursor(true);

            try
            {
                frmTabView fT = (frmTabView) fGetForm("frmTabView");
                // Calls FilmGesehen on the table view, the table-side version of the details
                // command further down.
                fT.FilmGesehen();
            }
            catch {}
            procs.WaitCursor(false);
        }

        private string StartCover()
        {
            string sLab_NR = "";

            // Returns GetAktuelleLfdNr from the first table view that answers without throwing,
            // and skips any view that throws. With no table view open, the result is an empty
            // string. The cover dialogs get this value as their first constructor argument.
            foreach (frmTabView fT in thisForm.MdiChildren.Cast<XtraForm>().Where(form => form.Name == "frmTabView").Cast<frmTabView>())
            {
                try
                {
                    sLab_NR = fT.GetAktuelleLfdNr();
                    return sLab_NR;
                }
                catch { }
            }
            return sLab_NR;
        }

        private void barButtonItemReportStartCover_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The two cover commands differ only in the second argument, 0 or 1. Only the search
            // variant shows the wait cursor.
            using (frmCover frmC = new frmCover(StartCover(), 0, ci, iVl))
            {
                frmC.ShowDialog();
            }
        }

        private void barButtonItemReportSuchCover_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            procs.WaitCursor(true);
            using (frmCover frmC = new frmCover(StartCover(), 1, ci, iVl))
            {
                frmC.ShowDialog();
            }
        }

        private void barButtonItemReportWidth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Resets column widths in every table view. A failure in one view does not stop the
            // others.
            foreach (frmTabView fT in from form in thisForm.MdiChildren.Cast<XtraForm>()
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                try
                {
                    fT.ResetColumnsWidth();
                }
                catch {}
            }
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // close db
            try
            {
                dbFilme.CloseDb(ci);
            }
            catch {}

            // Größen saven
            if (Convert.ToBoolean(windowsRegistry.GetRegistry("AnzeigeTable", "CustomSize", "False")))
            {
                SaveColumnSize();
            }
        }

        //  in der Tabelle die Spaltenbreitenänderungen sichern
        private void SaveColumnSize()
        {
            // Only views whose bColWidthChanged is set write their widths. An exception in one
            // view does not stop the others.
            foreach (frmTabView fT in from form in thisForm.MdiChildren.Cast<XtraForm>()
                where form.Name == "frmTabView"
                select form as frmTabView)
            {
                try
                {
                    if (fT.bColWidthChanged)
                    {
                        fT.SaveColumnSize();
                    }
                }
                catch {}
            }
        }

        private void barButtonItemStatCountry_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The statistics dialogs differ only in the first argument: 0 for countries and 1 for
            // categories.
            using (frmStatistik frmCount = new frmStatistik(0, ci, iVl))
            {
                frmCount.ShowDialog();
            }
        }

        private void barButtonItemStatCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmStatistik frmCount = new frmStatistik(1, ci, iVl))
            {
                frmCount.ShowDialog();
            }
        }

        private void barButtonItemRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets ck and iVl as follows. If Yep is true, only the already-registered message
            // appears and both stay as they were. Otherwise: Dwr false and Sta false gives the
            // unregistered suffix and iVl 0. Dwr false and Sta true gives _sTa and iVl 1. Dwr true
            // with bi set deletes the licence file and gives iVl 0. Dwr true without bi clears ck,
            // hides hb, shows he and gives iVl 2.
            if (!registrierung.Yep())
            {
                if (!registrierung.Dwr())
                {
                    if (!registrierung.Sta())
                    {
                        //  keine Licens
                        ck = " (Unregistriert) ";
                        iVl = 0;
                    }
                    else
                    {
                        ck = registrierung._sTa;
                        iVl = 1;
                    }
                }
                else
                {
                    if (registrierung.bi)
                    {
                        File.Delete(registrierung.licenseFile);
                        procs.ShowFehlerMessage("Die benutzten Registrierungsinformationen sind leider nicht legal.\n" +
                                                            "Videola kann damit nicht freigeschaltet werden.\n" +
                                                            "Bitte wenden Sie sich an unseren Support auf www.vendor.example.");

                        // In this branch ck is not touched, so the title keeps its earlier suffix.
                        iVl = 0;
                    }
                    else
                    {
                        //  scheinbar eine gültige Lizens
                        hb.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        he.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        ck = "";
                        iVl = 2;
                    }
                }
            }
            else
            {
                procs.ShowFehlerMessage("Sie haben Videola schon registriert. Vielen Dank für Ihr Vertrauen! ");
            }

            // The window title is rebuilt on every path, including the already-registered one,
            // from a fixed name plus ck.
            Text = string.Format("{0} {1}", "Videola Next Edition", ck);
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            // df.Caption is cleared each time the main window is activated.
            df.Caption = "";
        }

        private void barButtonItemDetailsGesehen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDetailsGesehen");

            try
            {
                // Calls FilmGesehen on the detail editor, the same call SortMenuClick ends with.
                frmDetails fD = (frmDetails)fGetForm("frmDetails");
                fD.FilmGesehen();
            }
            catch { }
        }

        private void barButtonItemDateiDBLaden_ItemClick1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemDateiDBLaden");

            // Same as the other DB-load handler: logs, then ConnectDb.
            ConnectDb();
        }

        private void barButtonItemTabelleDuplizieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemTabelleGesehen");

            procs.WaitCursor(true);

            try
            {
                // Calls FilmDuplizieren on the table view, with the usual wait cursor and
                // swallowed error.
                frmTabView fT = (frmTabView)fGetForm("frmTabView");
                fT.FilmDuplizieren();
            }
            catch { }
            procs.WaitCursor(false);
        }

        private void barButtonItemExtrasGlobaleAenderung_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the global-change dialog with the current handle ci. Nothing in the open views
            // is refreshed afterwards.
            using (frmGlobaleAenderung frmGlobal = new frmGlobaleAenderung(ci))
            {
                frmGlobal.ShowDialog();
            }
        }

        private void barButtonItemUnRegister_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DeleteLicense is tried only after a Yes answer. On success hb and he switch back to
            // the state they had before registration, and QueryWebFiles runs after the
            // confirmation message. iVl and the title are not changed here.
            if (procs.AktionsMessage("Wollen Sie die Registrierung von Videola wirklichen löschen ?",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (registrierung.DeleteLicense())
                {
                    hb.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    he.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    procs.ShowFehlerMessage("Die Registrierung von Videola wurde geschlöscht.");
                    QueryWebFiles();
                }
                else
                    procs.ShowFehlerMessage("Die Registrierung von Videola konnte nicht gelöscht werden.");
            }
        }

        // Filmvorschläge im Internet
        private void barButtonItemInternetAufnahme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cl)
                procs.WriteProtokol("barButtonItemInternet");

            // Logs under the same name as the Internet import button, then opens the suggestion
            // dialog.
            BackInternetAufnahme();
        }

        private void barButtonItemTabelleShowSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The Down state of hg is read first and then passed to ShowSelected on the table
            // view.
            bool bDown = hg.Down;
            frmTabView fT = (frmTabView)fGetForm("frmTabView");
            if (fT != null)
                fT.ShowSelected(bDown);
        }

        private void barButtonItemTableUnSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmTabView fT = (frmTabView)fGetForm("frmTabView");
            // Calls UnSelect on the table view found by name, if one is open.
            if (fT != null)
                fT.UnSelect();
        }

        protected override void Dispose(bool disposing)
        {
            // cr is disposed together with the form when disposing is true. The null check lets
            // Dispose run when cr was never set.
            if (disposing && cr != null)
            {
                cr.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
