/*
 * Switches the MDI main window among three child views: the table view (_aktuelleView 1), the
 * detail editor (2) and the poster gallery (3). Each switch method first sets the ribbon buttons
 * and pages for the target view. It then takes the current record number from the view being left
 * into _szLfdNr, saving, closing or hiding that view. Finally it shows the target view positioned
 * on that record. Child forms are found by their Name among thisForm.MdiChildren, and
 * _aktuelleView is set at the end of each switch because the next switch reads it to decide which
 * view it is leaving.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data.Browsing;
using Devart.Data.Universal;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors;

namespace Videola
{
    public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Überschreibungen
        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region EditOverview
        private void EditOverview()
        {
            Procs.WaitCursor(true);
            if (_bProtokoll) { Procs.WriteProtokol("Edit Overview: "); }

            // The button for the view being opened is disabled so it cannot be triggered again
            // while active; the other two view buttons stay enabled.
            barButtonItemEditOverview.Enabled = false;
            barButtonItemEditDetails.Enabled = true;
            barButtonItemPosterView.Enabled = true;
            ribbonTabelle.Visible = true;
            ribbonDetails.Visible = false;

            ribbon.SelectedPage = ribbon.Pages[1];
            ActivateDetailsShortCuts(false);
            bool bChanged = false;

            // When leaving the detail editor, its record number is kept and CloseVidEdit reports
            // whether data changed, which decides the table refresh below. Any other previous view
            // is treated as the poster gallery, which is only hidden and keeps its state.
            if (_aktuelleView == Consts.VIEW_DETAILS)
            {
                Array.ForEach(thisForm.MdiChildren, form =>
                {
                    if (form.Name == "FormDetails")
                    {
                        var frmDetails = (FormDetails)form;

                        _szLfdNr = frmDetails.GetAktuellerIndex();
                        bChanged = frmDetails.CloseVidEdit();
                    }
                });
            }
            else
            {
                Array.ForEach(thisForm.MdiChildren, form =>
                {
                    if (form.Name == "frmPosterView")
                    {
                        var frmPView = (FormPosterView)form;

                        _szLfdNr = frmPView.szIndex;
                        frmPView.Hide();
                    }
                });
            }
            Array.ForEach(thisForm.MdiChildren, form =>
            {
                if (form.Name == "FormTabView")
                {
                    var frmTView = (FormTabView)form;
                    frmTView.WindowState = FormWindowState.Maximized;
                    // The current row is reset before showing, and PositioniereAlteRow runs after
                    // any refresh, so the carried record is selected in the reloaded rows.
                    frmTView.ResetAktuelleRow();
                    _aktuelleView = Consts.VIEW_OVERVIEW;
                    frmTView.Show();
                    // The table reloads only when the closed editor reported a change.
                    if (bChanged) { frmTView.TabRefresh(); }
                    frmTView.PositioniereAlteRow(_szLfdNr);
                }
            });
        }
        #endregion

        #region PosterView
        private void PosterView()
        {
            Procs.WaitCursor(true);
            // Becomes true only when leaving the detail editor; the table-view path saves its own
            // edits and hands over its poster data set instead.
            Boolean bChanged = false;

            if (_bProtokoll) { Procs.WriteProtokol("Postervie: "); }
            barButtonItemEditOverview.Enabled = true;
            barButtonItemEditDetails.Enabled = true;
            barButtonItemPosterView.Enabled = false;
            ribbonTabelle.Visible = true;
            ribbonDetails.Visible = true;
            ribbon.SelectedPage = ribbon.Pages[1];
            ActivateDetailsShortCuts(false);

            if (_aktuelleView == Consts.VIEW_DETAILS)
            {
                Array.ForEach(thisForm.MdiChildren, form =>
                {
                    if (form.Name == "FormDetails")
                    {
                        var frmDetails = (FormDetails)form;

                        _szLfdNr = frmDetails.GetAktuellerIndex();
                        bChanged = frmDetails.CloseVidEdit();
                    }
                });
                // The gallery shows the table's data set, so the table first reloads what the
                // editor saved.
                if (bChanged) ((FormTabView)GetFormHandle("FormTabView")).TabRefresh();
            }
            else
            {
                try
                {
                    Array.ForEach(thisForm.MdiChildren, form =>
                    {
                        if (form.Name == "FormTabView")
                        {
                            var frmTView = (FormTabView)form;

                            _szLfdNr = frmTView.GetAktuelleLfdNr();
                            // Pending table edits are saved before the data set is handed to the
                            // gallery, so the gallery sees them. If anything here throws, the
                            // error is only logged and the switch continues with the last stored
                            // record number and data set.
                            frmTView.SaveChanges();
                            _dsPoster = frmTView.dsPoster;
                            frmTView.Hide();
                        }
                    });
                }
                catch (Exception ex)
                {
                    Procs.WriteErrorLog(ex.Message);
                }
            }
            // The gallery form is created once and afterwards only hidden and shown again;
            // _bPosterViewOpen records that it already exists.
            if (_bPosterViewOpen)
            {
                foreach (Form lfrm in thisForm.MdiChildren)
                {
                    if (lfrm.Name == "frmPosterView")
                    {
                        var frmPView = (FormPosterView)lfrm;

                        // When coming from the editor, the existing gallery reloads from _dsPoster
                        // only if the editor reported changes; otherwise it just moves to the
                        // carried record.
                        if (bChanged) frmPView.TabRefresh(_dsPoster);
                        frmPView.SetNewIndex(_szLfdNr);
                        frmPView.WindowState = FormWindowState.Maximized;
                        frmPView.Show();
                        frmPView.PositionierePoster(_szLfdNr);
                    }
                }
            }
            else
            {
                // The first gallery is built from the data set taken from the table view, then
                // given the record both by SetNewIndex and, once shown, by PositionierePoster.
                var formPoster = new FormPosterView(_dsPoster)
                {
                    MdiParent = thisForm
                };
                _bPosterViewOpen = true;
                formPoster.ShowData(_dsPoster);
                formPoster.SetNewIndex(_szLfdNr);
                formPoster.WindowState = FormWindowState.Maximized;

                formPoster.Show();

                formPoster.PositionierePoster(_szLfdNr);
            }
            _aktuelleView = Consts.VIEW_POSTER;
        }
        #endregion

        #region DetailsBearbeiten
        private void DetailsBearbeiten()
        {
            Procs.WaitCursor(true);
            if (_bProtokoll) { Procs.WriteProtokol("Details Bearbeiten:"); }
            barButtonItemEditDetails.Enabled = false;
            barButtonItemEditOverview.Enabled = true;
            barButtonItemPosterView.Enabled = true;
            ribbonTabelle.Visible = false;
            ribbonDetails.Visible = true;
            ribbon.SelectedPage = ribbon.Pages[2];
            ActivateDetailsShortCuts(true);

            // From the table view, edits are saved and its current record is taken; otherwise the
            // previous view is assumed to be the gallery, whose index is taken before hiding it.
            if (_aktuelleView == Consts.VIEW_OVERVIEW)
            {
                try
                {
                    Array.ForEach(thisForm.MdiChildren, form =>
                    {
                        if (form.Name == "FormTabView")
                        {
                            var frmTView = (FormTabView)form;
                            _szLfdNr = frmTView.GetAktuelleLfdNr();
                            frmTView.SaveChanges();
                            frmTView.Hide();
                        }
                    });
                }
                catch (Exception ex)
                {
                    Procs.WriteErrorLog(ex.Message);
                }
            }
            else
            {
                Array.ForEach(thisForm.MdiChildren, form =>
                {
                    if (form.Name == "frmPosterView")
                    {
                        var frmPView = (FormPosterView)form;

                        _szLfdNr = frmPView.szIndex;
                        frmPView.Hide();
                    }
                });
            }

            // A new FormDetails is created on every switch and closed again by the other switches
            // through CloseVidEdit. A non-empty record number opens that title; an empty one uses
            // the constructor without a record. _szLfdNr must not be null here.
            if (_szLfdNr.Length > 0)
            {
                var frmDetails = new FormDetails(_szLfdNr, _db, _iSortBegriff)
                {
                    MdiParent = thisForm
                };
                try
                {
                    frmDetails.Show();
                }
                catch (Exception ex)
                {
                    // Failures while showing the editor are shown to the user together with the
                    // inner exception, and the switch still completes by setting view 2.
                    MessageBox.Show($"{ex.Message} : {ex.InnerException}");
                }
            }
            else
            {
                var frmDetails = new FormDetails(_db, _iSortBegriff)
                {
                    MdiParent = thisForm
                };
                try
                {
                    frmDetails.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"{ex.Message} : {ex.InnerException}");
                }
            }
            _aktuelleView = Consts.VIEW_DETAILS;
        }
        #endregion
    }
}
