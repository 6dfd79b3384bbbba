/*
 * Wires the main window's ribbon commands to the open MDI child windows: one table view, one
 * details view and several modal dialogs for search, web import, suggestions, options, reports,
 * covers and statistics. GetFormHandle finds child windows by their Name, casts them to their
 * concrete type and calls them directly. Most of these calls sit in try blocks that swallow
 * errors, so a missing or failing window leaves the command without effect. The shared connection
 * _db is handed to every dialog and view, and only OpenDataBase replaces it, closing the old one
 * first. Commands that change the table first save unsaved edits, switch the ribbon to the table
 * pages and toggle the filter buttons and filter label, so that only one of the on/off buttons is
 * visible.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace Videola
{
    public partial class FormMain
    {
        /// <summary>
        /// Opens the search dialog. If the user starts a search, the table view is reloaded with a
        /// query built from the dialog's criteria and the filter is marked as active. Changed table
        /// data is saved through Sichern before the dialog opens, so the reload does not drop it.
        /// </summary>
        private void SetFilter()
        {
            var frm = (FormTabView)GetFormHandle("FormTabView");
            if (frm.bChanged)
                frm.Sichern();

            Procs.WaitCursor(true);
            var filter = new FormSuchen(_db, bKs);
            filter.ShowDialog();
            // bSuchen is false when the dialog closes without a search; the view, ribbon and
            // filter state then stay as they were.
            if (!filter.bSuchen) return;
            barButtonItemEditDetails.Enabled = true;
            barButtonItemEditOverview.Enabled = false;
            ribbonTabelle.Visible = true;
            ribbonDetails.Visible = false;
            // Re-reads and re-applies the sort settings with true; the details sort menu calls the
            // same pair with false.
            GetSortInfo(true);
            SetSortInfo(true);

            try
            {
                // The details editor is closed because the table takes over the display. When no
                // details window is open, the lookup yields null, the call throws and the error is
                // ignored.
                var frmCloseDetails = (FormDetails)GetFormHandle("FormDetails");
                frmCloseDetails.CloseVidEdit();
            }
            catch
            {
                // ignored
            }

            try
            {
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                // With null criteria the table keeps its previous query and is only shown again.
                if (filter.szCriteria != null)
                {
                    // Fixed column list of T_FILME. The dialog's criteria text is appended
                    // directly after "FROM T_FILME ", so it has to be text that SQL accepts after
                    // a FROM clause.
                    frm.szCriteria = Consts.SZ_TAB_SQL + filter.szCriteria;
                    frm.NewSearch();
                }

                // Only the filter-off command is offered while a search result is shown;
                // ResetFilter swaps the two buttons back.
                barButtonItemTabelleFilterAus.Visibility = BarItemVisibility.Always;
                barButtonItemTabelleFilterAn.Visibility = BarItemVisibility.Never;
            }
            catch
            {
                // ignored
            }

            // Runs outside both try blocks, so the label switches to the filter state even if
            // showing the view failed.
            SetFilterMsg(true);
        }

        /// <summary>
        /// Returns the table view to the unfiltered list by restoring the base criteria held in
        /// _szCriteria and refreshing. It then sets the filter buttons and label to the off state.
        /// As in SetFilter, changed table data is saved first.
        /// </summary>
        private void ResetFilter()
        {
            var frm = (FormTabView)GetFormHandle("FormTabView");
            if (frm.bChanged)
                frm.Sichern();

            if (_bProtokoll) Procs.WriteProtokol("ResetFilter");
            Procs.WaitCursor(true);
            barButtonItemEditDetails.Enabled = true;
            barButtonItemEditOverview.Enabled = false;
            // Selects the second ribbon page by index, the same page InternetUebername selects.
            ribbon.SelectedPage = ribbon.Pages[1];
            ribbonTabelle.Visible = true;
            ribbonDetails.Visible = false;

            try
            {
                var frmCloseDetails = (FormDetails)GetFormHandle("FormDetails");
                frmCloseDetails.CloseVidEdit();
            }
            catch
            {
                // ignored
            }

            try
            {
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
                // _szCriteria replaces the search query that SetFilter wrote; TabRefresh then
                // reloads the rows with it.
                frm.szCriteria = _szCriteria;
                frm.TabRefresh();
            }
            catch
            {
                // ignored
            }

            SetFilterMsg(false);

            barButtonItemTabelleFilterAus.Visibility = BarItemVisibility.Never;
            barButtonItemTabelleFilterAn.Visibility = BarItemVisibility.Always;
        }
        /// <summary>
        /// Shows the filter state in the status label: true gives the filter caption in red, false
        /// the no-filter caption in white. Called with true after a search or web import, and with
        /// false after a reset.
        /// </summary>
        public void SetFilterMsg(bool bOn)
        {
            if (_bProtokoll) Procs.WriteProtokol($"SetFilterMsg FilterMsg:{bOn}");

            labFilter.Caption = bOn ? Properties.Resources.Info_Filter : Properties.Resources.Info_NoFilter;
            labFilter.ItemAppearance.Normal.ForeColor = bOn ? Color.Red : Color.White;
        }

        /// <summary>
        /// Shows the film suggestion dialog modally on the current database. Exceptions from the
        /// dialog go to the error log instead of reaching the ribbon.
        /// </summary>
        private void FilmVorschlag()
        {
            var fVorschlag = new FormFilmVorschlag(_db, bKs, (FormMain)thisForm);
            try { fVorschlag.ShowDialog(); } catch(Exception ex) { Procs.WriteErrorLog("fNeuWeb.ShowDialog"); Procs.WriteErrorLog(ex); }
            fVorschlag.Dispose();
        }

        /// <summary>
        /// Runs the takeover dialog for the online movie database. Both kinds of view are saved
        /// first, so the dialog works on stored data: changed details records through Save, the
        /// table through SaveChanges. Details editors are closed and the table is switched through
        /// NewWebFilter only when the dialog reports a takeover.
        /// </summary>
        private void InternetUebername()
        {
            Procs.WaitCursor(true);
            // Datens√§tze in Datensatzanzeige speichern
            Array.ForEach(thisForm.MdiChildren, form =>
            {
                // Every MDI child is visited, but only forms named FormDetails are handled. Save
                // runs only when bDataChanged is set.
                if (form.Name != "FormDetails")
                    return;

                var frm = (FormDetails)form;
                if (frm.bDataChanged)
                    frm.Save();
            });

            // Werte in Tabelle speichern
            Array.ForEach(thisForm.MdiChildren, form =>
            {
                if (form.Name != "FormTabView")
                    return;

                var frm = (FormTabView)form;
                frm.SaveChanges();
            });

            var fNeuWeb = new FormNeuWeb(_db, bKs, (FormMain)thisForm);
            // If ShowDialog throws, the error is logged and the method goes on to check
            // bDataTakeOver on the same dialog object.
            try { fNeuWeb.ShowDialog(); } catch(Exception ex) { Procs.WriteErrorLog("fNeuWeb.ShowDialog"); Procs.WriteErrorLog(ex); }
            // Without a takeover nothing changes beyond the saves already done.
            if (!fNeuWeb.bDataTakeOver) { fNeuWeb.Dispose(); return; }

            foreach (var frmClose in thisForm.MdiChildren.Where(form => form.Name == "FormDetails").Cast<FormDetails>())
            {
                frmClose.CloseVidEdit();
            }

            foreach (var frmUpdate in thisForm.MdiChildren.Where(form => form.Name == "FormTabView").Cast<FormTabView>())
            {
                // NewWebFilter receives the dialog's dtWebStart value; the view is then maximized
                // and shown, as after a search.
                frmUpdate.NewWebFilter(fNeuWeb.dtWebStart);
                frmUpdate.WindowState = FormWindowState.Maximized;
                frmUpdate.Show();
            }
            fNeuWeb.Dispose();

            ribbon.SelectedPage = ribbon.Pages[1];
            ribbonTabelle.Visible = true;
            ribbonDetails.Visible = false;

            // Leaves the program in the same filtered state as SetFilter, so the filter-off button
            // returns to the full list through ResetFilter.
            barButtonItemTabelleFilterAus.Visibility = BarItemVisibility.Always;
            barButtonItemTabelleFilterAn.Visibility = BarItemVisibility.Never;
            barButtonItemEditOverview.Enabled = false;
            barButtonItemEditDetails.Enabled = true;
            SetFilterMsg(true);
        }

        /// <summary>
        /// Returns the first MDI child whose Name equals szFormName, or null when none matches.
        /// Children are cast to XtraForm while searching, so a child of another type throws once
        /// the search reaches it. Callers cast the result to the concrete form type; with a null
        /// result their next member call throws, and most callers swallow that error.
        /// </summary>
        private Form GetFormHandle(string szFormName)
        {
            var forms = thisForm.MdiChildren.Cast<XtraForm>();
            return forms.FirstOrDefault(form => form.Name == szFormName);
        }

        /// <summary>
        /// Switches to a database file chosen through SelectDataBase and points all table views at
        /// it. The order is: an existing file goes through DbUpdate.DbAktuell, the file is opened,
        /// and only then the caption shows the new path and the old connection is closed.
        /// </summary>
        private void OpenDataBase()
        {
            if(!SelectDataBase()) return;

            // DbUpdate.DbAktuell runs only for a file that already exists; a path to a missing
            // file goes straight to OpenDb.
            if (File.Exists(_szDataBase))
                DbUpdate.DbAktuell(_szDataBase);

            var dbNeu = DbFilme.OpenDb(_szDataBase, false, true);
            if (dbNeu == null)
            {
                // DbFilme.errorCode 14 selects the three-line wrong-format message; any other
                // failure shows the generic open error. The return comes before the registry
                // write, so the stored path changes only after a successful open.
                Procs.ShowFehlerMessage(DbFilme.errorCode == Consts.NOT_A_DATABASE
                    ? $"{Properties.Resources.ERR_WRONGDBFORMAT1}\n{Properties.Resources.ERR_WRONGDBFORMAT2}\n{Properties.Resources.ERR_WRONGDBFORMAT3}"
                    : Properties.Resources.ERR_DBOPEN);
                return;
            }
            labDBOpen.Caption = _szDataBase;
            if(_db != null)
                DbFilme.CloseDb(_db);
            _db = dbNeu;

            // Stores the path under "System"/"DataBase", where the backup command and later starts
            // read it.
            WindowsRegistry.SetRegistry("System", "DataBase", _szDataBase);

            var forms = thisForm.MdiChildren.Where(form => form.Name == "FormTabView").Cast<FormTabView>();
            foreach (var frm in forms)
            {
                frm.WindowState = FormWindowState.Maximized;
                // SetNewDb hands over the new connection before TabRefresh(_db) reloads the rows
                // from it.
                frm.SetNewDb(_db);
                frm.Show();
                frm.TabRefresh(_db);
            }
        }

        /// <summary>
        /// Shows the about dialog modally; errors from creating or showing it are ignored.
        /// </summary>
        private static void ShowAbout()
        {
            Procs.WaitCursor(true);
            try
            {
                var about = new FormAbout();
                about.ShowDialog();
                about.Dispose();
            }
            catch { // ignored
            }
        }

        private void barButtonItemDateiEnde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ProgrammEnde();
        }

        /// <summary>
        /// The ribbon handlers write their own name to the protocol when _bProtokoll is set, then
        /// delegate to the matching method.
        /// </summary>
        private void barButtonItemEditDetails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemEditDetails");
            DetailsBearbeiten();
        }

        private void barButtonItemEditOverview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemEditOverview");
            EditOverview();
        }

        private void barButtonItemInternet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemInternet");
            InternetUebername();
        }

        private void barButtonItemDateiDBLaden_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDateiDBLaden");
            OpenDataBase();
        }

        /// <summary>
        /// Saves table edits first, so the report reads current data. The preview and printer
        /// handlers differ only in the first FormReports argument: 0 here, 1 for the printer. The
        /// using block disposes the dialog after it closes.
        /// </summary>
        private void barButtonItemDateiDruckenVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Array.ForEach(thisForm.MdiChildren, form =>
            {
                if (form.Name != "FormTabView")
                    return;

                var frm = (FormTabView)form;
                frm.SaveChanges();
            });

            Procs.WaitCursor(true);

            using (var printVorschau = new FormReports((int)Ausgabe.Vorschau, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        /// <summary>
        /// Same as the preview handler, but passes 1 to FormReports.
        /// </summary>
        private void barButtonItemDateiDruckenDrucker_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Array.ForEach(thisForm.MdiChildren, form =>
            {
                if (form.Name != "FormTabView")
                    return;

                var frm = (FormTabView)form;
                frm.SaveChanges();
            });

            Procs.WaitCursor(true);

            using (var printVorschau = new FormReports((int)Ausgabe.Drucker, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the options dialog and then refreshes what depends on its settings.
        /// </summary>
        private void barButtonItemExtrasOptionen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemExtrasOptionen");
            Procs.WaitCursor(true);

            using (var fOption = new FormOptionen(_db))
            {
                fOption.ShowDialog();
                // Re-reads the web takeover switch from the registry after the dialog. A missing
                // value counts as "False", which disables the internet command.
                barButtonItemInternet.Enabled = Convert.ToBoolean(WindowsRegistry.GetRegistry("Web", "MovieDB", "False"));
                // The table rebuilds its columns only when the dialog reports a new column layout.
                if (!fOption.bNewColumnView) return;
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.NewColumnsView();
            }
        }

        private void barButtonItemExtrasVorgaben_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemExtrasVorgaben");
            Procs.WaitCursor(true);

            using (var vorgabeWerte = new FormVorgabeWerte(_db))
            {
                vorgabeWerte.ShowDialog();
                // bChanges means default values were edited; the table then reloads its combo box
                // lists.
                if (!vorgabeWerte.bChanges) return;
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.UpdateComboBoxes();
            }
        }

        /// <summary>
        /// Copies the current database file to the backup target built from registry values.
        /// ShowFehlerMessage reports the result for success and failure alike.
        /// </summary>
        private void barButtonItemExtrasWartungBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Fallback backup folder: the working directory with a DATA subfolder.
            var szCurrentDir = $"{Directory.GetCurrentDirectory()}{Path.DirectorySeparatorChar}DATA";
            // This also overwrites the _szDataBase field that OpenDataBase uses with the stored
            // registry value.
            _szDataBase  = WindowsRegistry.GetRegistry("System", "DataBase", Consts.SZ_DEFAULT_DATA_BASE);
            var szBackupDir  = WindowsRegistry.GetRegistry("System", "BackupDir", szCurrentDir);
            var szBackupDb  = WindowsRegistry.GetRegistry("System", "BackupDB", "DBFILME");
            // The target is folder + separator + trimmed name + ".db3". For example, BackupDir
            // "X:\Sicherung" and BackupDB " Filme " give "X:\Sicherung\Filme.db3".
            Procs.ShowFehlerMessage(Procs.DateiKopieren(_szDataBase, $"{szBackupDir}{Path.DirectorySeparatorChar}{szBackupDb.Trim()}.db3")
                ? Properties.Resources.ERR_DBBACKUPOK
                : Properties.Resources.ERR_DBBACKUP);
        }

        private void CheckForUpdate()
        {
            Procs.WaitCursor(true);
            var thisVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _webVerCheck.Check("http://videola.vendor.example/update/64Bit/videola.xml", thisVersion);
        }

        private void barButtonItemExtrasUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckForUpdate();
        }

        private void barButtonItemHilfeSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the support page through the shell; if the start fails, the web error
                // message is shown.
                System.Diagnostics.Process.Start("http://www.vendor.example/supportanfrage.html");
            }
            catch
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_WEB);
            }
        }

        private void barButtonItemHilfeAbout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowAbout();
        }

        private void barButtonItemTabelleFilterAn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleFilterAn");
            SetFilter();
        }

        private void barButtonItemTabelleFilterAus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleFilterAus");
            ResetFilter();
        }

        /// <summary>
        /// Passes the toggle's Down state to FitInWindow. The wait cursor is reset after the try,
        /// so it is cleared even when the call fails.
        /// </summary>
        private void barButtonItemTabelleAnzeigeFitinWindow_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Procs.WaitCursor(true);
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.FitInWindow(barButtonItemTabelleAnzeigeFitinWindow.Down);
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Same pattern for row wrapping: the toggle's Down state goes to AutoHeightColumns.
        /// </summary>
        private void barButtonItemTabelleAnzeigeZeilenUmbruch_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Procs.WaitCursor(true);
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.AutoHeightColumns(barButtonItemTabelleAnzeigeZeilenUmbruch.Down);
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// The table commands from here on share one pattern: optional protocol entry, wait cursor,
        /// table view lookup, one method call, errors swallowed, cursor reset.
        /// </summary>
        private void barButtonItemTabelleAddRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleAddRow");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.AddRow();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        private void barButtonItemTabelleSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleSave");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.Save();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        private void barButtonItemTabelleLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleLoeschen");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.DeleteRow();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        private void barButtonItemTabelleUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleUndo");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.Undo();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Refreshes the sort settings and copies _iSortBegriff and _bAufsteigend into the table
        /// view before NewSearch, so the new search sees them.
        /// </summary>
        private void barButtonItemTabelleSortieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleSortieren");
            Procs.WaitCursor(true);

            GetSortInfo(true);
            SetSortInfo(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.iSortBegriff = _iSortBegriff;
                frm.bAufsteigend = _bAufsteigend;
                frm.NewSearch();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// The details commands call the details window directly. When it is not open, the null
        /// reference error is swallowed and the click does nothing.
        /// </summary>
        private void barButtonItemDetailsNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsNeu");
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.NeuerSatz();
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsLoeschen");
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.LoeschenSatz();
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsSave");
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.SichernSatz();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The table drives navigation in the details view. GetPageRow returns a row key for a
        /// position code, and the details form then gets the condition "F_INDEX = " plus that key.
        /// The codes are 0 here, 3 for previous, 2 for forward and 1 for bottom.
        /// </summary>
        private void barButtonItemDetailsTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var szRow = "";
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsTop");
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.GetPageRow(Consts.DIR_FIRST, out szRow);
            }
            catch
            {
                // ignored
            }

            // Separate try blocks: if the table lookup throws, szRow keeps its empty start value
            // and the details call still runs with "F_INDEX = ".
            try
            {
                var frmDetails = (FormDetails)GetFormHandle("FormDetails");
                frmDetails.TopSatz("F_INDEX = " + szRow);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Same flow as the top command, with position code 3 and PrevSatz.
        /// </summary>
        private void barButtonItemDetailsPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var szRow = "";
            var bOk = false;
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsPrev");
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                bOk = frm.GetPageRow(Consts.DIR_PREV, out szRow);
            }
            catch
            {
                // ignored
            }

            try
            {
                var frmDetails = (FormDetails)GetFormHandle("FormDetails");
                // A move refused at the first row gets a condition that finds nothing, so PrevSatz reports it.
                frmDetails.PrevSatz(bOk ? "F_INDEX = " + szRow : "0 = 1");
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Same flow, with position code 2 and NextSatz.
        /// </summary>
        private void barButtonItemDetailsForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var szRow = "";
            var bOk = false;
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsForward");
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                bOk = frm.GetPageRow(Consts.DIR_NEXT, out szRow);
            }
            catch
            {
                // ignored
            }

            try
            {
                var frmDetails = (FormDetails)GetFormHandle("FormDetails");
                // A move refused at the last row gets a condition that finds nothing, so NextSatz reports it.
                frmDetails.NextSatz(bOk ? "F_INDEX = " + szRow : "0 = 1");
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Same flow, with position code 1 and BottomSatz.
        /// </summary>
        private void barButtonItemDetailsBottom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var szRow = "";
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsBottom");
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.GetPageRow(Consts.DIR_LAST, out szRow);
            }
            catch
            {
                // ignored
            }
            try
            {
                var frmDetails = (FormDetails)GetFormHandle("FormDetails");
                frmDetails.BottomSatz("F_INDEX = " + szRow);
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsGoto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsGoto");
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.GotoSatz();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// The four picture commands pass straight through to the details window, without protocol
        /// entries or wait cursor.
        /// </summary>
        private void barButtonItemDetailsInstertPic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.InstertPic();
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsLoadPic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.LoadPic();
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsCopyPic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.CopyPic();
            }
            catch
            {
                // ignored
            }
        }

        private void barButtonItemDetailsDeletePic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.DeletePic();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Builds the help file path from the working directory and the file name stored in the
        /// resources. If the file is missing or Help.ShowHelp fails, the help error message is shown.
        /// </summary>
        private void barButtonItemHilfeHilfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var szCurrentDir = $"{Directory.GetCurrentDirectory()}{Path.DirectorySeparatorChar}{Properties.Resources.Info_HELP_FILE}";
            try
            {
                // Mono's Help.ShowHelp starts MONO_HELP_VIEWER without looking for the file, where
                // .NET throws for a missing one.
                if (!File.Exists(szCurrentDir)) throw new FileNotFoundException(szCurrentDir);
                Help.ShowHelp(thisForm, szCurrentDir);
            }
            catch
            {
                Procs.ShowFehlerMessage(Properties.Resources.ERR_HELP);
            }
        }

        /// <summary>
        /// Runs when the details sort menu closes: re-reads the sort settings with false, then
        /// hands the sort key to Sortieren of the details window and to the table view, whose
        /// rows the details paging follows, and lets the table view search again.
        /// </summary>
        private void barSubItemDetailsSortBegriffe_CloseUp(object sender, EventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsSortieren");
            GetSortInfo(false);
            SetSortInfo(false);
            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.Sortieren(_iSortBegriff);
                var frmTab = (FormTabView)GetFormHandle("FormTabView");
                frmTab.iSortBegriff = _iSortBegriff;
                frmTab.NewSearch();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Calls FilmGesehen on the table view with the same cursor handling as the other table
        /// commands.
        /// </summary>
        private void barButtonItemTabelleGesehen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleGesehen");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.FilmGesehen();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Returns the current running number from the first table view that answers without
        /// throwing. Returns an empty string when no table view is open or every call throws.
        /// </summary>
        private string GetLaufendeNummer()
        {
            foreach (var frm in thisForm.MdiChildren.Where(form => form.Name == "FormTabView").Cast<FormTabView>())
            {
                try
                {
                    return frm.GetAktuelleLfdNr();
                }
                catch
                {
                    // ignored
                }
            }
            return "";
        }

        /// <summary>
        /// The cover commands pass the current running number from GetLaufendeNummer, with 0 as the
        /// second FormCover argument for preview and 1 for print.
        /// </summary>
        private void barButtonItemCoverPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var printVorschau = new FormCover(GetLaufendeNummer(), (int)Ausgabe.Vorschau, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        private void barButtonItemCoverDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Procs.WaitCursor(true);
            using (var printVorschau = new FormCover(GetLaufendeNummer(), (int)Ausgabe.Drucker, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        private void barButtonItemTabelleAnzeigeSpaltenReset_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var frm in thisForm.MdiChildren.Where(form => form.Name == "FormTabView").Cast<FormTabView>())
            {
                try
                {
                    frm.ResetColumnsWidth();
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// On closing, the connection is closed with errors ignored. Column widths are then stored
        /// only when the registry switch "AnzeigeTable"/"CustomSize" is true, the window bounds
        /// only when "WindowsKoord"/"Speichern" is true.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try { DbFilme.CloseDb(_db); } catch { }
            if (Convert.ToBoolean(WindowsRegistry.GetRegistry("AnzeigeTable", "CustomSize", "False"))) SaveColumnSize();
            // Die Fensterkoordinaten (ohne Maximierung) für frmMain_Load des nächsten Starts sichern.
            if (Convert.ToBoolean(WindowsRegistry.GetRegistry("WindowsKoord", "Speichern", "False")))
            {
                var rcFenster = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
                WindowsRegistry.SetRegistry("WindowsKoord", "Width", rcFenster.Width.ToString());
                WindowsRegistry.SetRegistry("WindowsKoord", "Height", rcFenster.Height.ToString());
                WindowsRegistry.SetRegistry("WindowsKoord", "Top", rcFenster.Top.ToString());
                WindowsRegistry.SetRegistry("WindowsKoord", "Left", rcFenster.Left.ToString());
            }
        }

        /// <summary>
        /// Saves widths only for table views whose bColWidthChanged flag is set; an error in one
        /// view does not stop the others.
        /// </summary>
        private void SaveColumnSize()
        {
            foreach (var frm in thisForm.MdiChildren.Where(form => form.Name == "FormTabView").Cast<FormTabView>())
            {
                try
                {
                    if (frm.bColWidthChanged)
                        frm.SaveColumnSize();
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        /// Statistics preview passes 0 to FormStatistik, and the print handler below passes 1.
        /// </summary>
        private void barButtonItemDateiStatistikVorschau_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var printVorschau = new FormStatistik((int)Ausgabe.Vorschau, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        private void barButtonItemDateiStatistikDrucken_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var printVorschau = new FormStatistik((int)Ausgabe.Drucker, _db))
            {
                printVorschau.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the status text once the main window is first shown.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            labStatus.Caption = "";
        }

        private void barButtonItemDetailsGesehen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDetailsGesehen");

            try
            {
                var frm = (FormDetails)GetFormHandle("FormDetails");
                frm.FilmGesehen();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// A second button for the database load command, with the same protocol text as the file
        /// menu entry.
        /// </summary>
        private void barButtonItemLoadDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemDateiDBLaden");
            OpenDataBase();
        }

        private void barButtonItemTabelleDuplicate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemTabelleGesehen");
            Procs.WaitCursor(true);

            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.FilmDuplizieren();
            }
            catch
            {
                // ignored
            }

            Procs.WaitCursor(false);
        }

        /// <summary>
        /// Opens the global change dialog on the current connection; nothing is refreshed here
        /// afterwards.
        /// </summary>
        private void barButtonItemGlobalChange_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var chFilme = new FormGlobaleAenderung(_db))
            {
                chFilme.ShowDialog();
            }
        }

        private void barButtonItemFilmVorschlag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (_bProtokoll) Procs.WriteProtokol("barButtonItemInternet");
            FilmVorschlag();
        }

        /// <summary>
        /// Passes the toggle state to ShowSelected. Unlike the other handlers, an error is written
        /// to the console and rethrown instead of being swallowed.
        /// </summary>
        private void barButtonItemShowSelected_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var frm = (FormTabView)GetFormHandle("FormTabView");
                frm.ShowSelected(barButtonItemShowSelected.Down);
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception);
                throw;
            }
        }

        /// <summary>
        /// No try block here, so without an open table view the call throws to the caller.
        /// </summary>
        private void barButtonItemUnselect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var frm = (FormTabView)GetFormHandle("FormTabView");
            frm.UnSelect();
        }

        /// <summary>
        /// Delegates to PosterView.
        /// </summary>
        private void barButtonItemPosterView_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PosterView();
        }
    }
}
