/*
 * Partial form code that drives the options page, the toolbar button images and the watermark
 * banner designer. The auto-run option is held in three places: the checkbox, the buffered value
 * mainOption.bAutoRun and a single row in the SQLite table tb_option. Apply writes the checkbox to
 * the buffer and the table, Cancel reloads the checkbox from the table, and IsOptionsChanged
 * enables both buttons only while the checkbox differs from the buffer. The designer is kept in
 * sync in both directions: toolbar handlers push edits into rtfMain.View and call Reload, and
 * OnDesignerViewPropertyChanged copies view state back onto the toolbar. Every handler that pushes
 * an edit returns early while the view reports IsUpdatingUI, which stops changes made by the sync
 * from being applied again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;


using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;


using BannerDesigner.Core.Views;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Layouts;


namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        //Form 覆寫 Dispose 以清除元件清單。
        protected override void Dispose(bool disposing)
        {
            // This is the standard designer dispose pattern: the components container is disposed
            // only on an explicit Dispose call, not during finalization, and only if the designer
            // created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "按鈕滑入動作"

        private void cmdDeleteItems_EnabledChanged(object sender, EventArgs e)
        {
            // Each EnabledChanged handler swaps the button between its enabled and disabled
            // artwork, so toggling Enabled anywhere updates the image too.
            if (cmdDeleteItems.Enabled == true)
            {
                cmdDeleteItems.Image = global::FolderProtect.Properties.Resources.tb_delete_item_enable;
            }
            else
            {
                cmdDeleteItems.Image = global::FolderProtect.Properties.Resources.tb_delete_item_disable;
            }
        }

        private void cmdSelectAll_EnabledChanged(object sender, EventArgs e)
        {
            if (cmdSelectAll.Enabled == true)
            {
                cmdSelectAll.Image = global::FolderProtect.Properties.Resources.tb_select_all_enable;
            }
            else
            {
                cmdSelectAll.Image = global::FolderProtect.Properties.Resources.tb_select_all_disable;
            }
        }

        private void cmdAddItems_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses sender rather than a named button, so one handler can serve any RadButton; a
            // sender of another type makes this cast throw.
            RadButton cb = (RadButton)sender;
            // Overrides the back colour of the button's FillPrimitive for the "MouseDown" theme
            // state only, so other states keep their theme colours.
            cb.ButtonElement.SetThemeValueOverride(VisualElement.BackColorProperty, clsGlobal.clsGlobal.g_PanelColor_MouseDown, "MouseDown", typeof(Telerik.WinControls.Primitives.FillPrimitive));
        }

        private void cmdAddItems_MouseHover(System.Object sender, System.EventArgs e)
        {
            RadButton cb = (RadButton)sender;
            // Same as the mouse-down override, but for the "MouseOver" state with the hover
            // colour.
            cb.ButtonElement.SetThemeValueOverride(VisualElement.BackColorProperty, clsGlobal.clsGlobal.g_PanelColor_Hover, "MouseOver", typeof(Telerik.WinControls.Primitives.FillPrimitive));
        }

        #endregion

        #region "檔案時間按鈕事件"

        private void gridAllow_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Adding or removing rows and changing the selection both re-run the enable/disable
            // logic for the allow list, so the buttons follow both the row count and the
            // selection.
            EnableDisableControls_Process(clsCommon.main.ActionType.allow);
        }

        private void gridAllow_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableControls_Process(clsCommon.main.ActionType.allow);
        }

        private void gridDisallow_RowsChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // The disallow grid mirrors the allow grid, passing its own action type so only its
            // controls are re-evaluated.
            EnableDisableControls_Process(clsCommon.main.ActionType.disallow);
        }

        private void gridDisallow_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableControls_Process(clsCommon.main.ActionType.disallow);
        }

        #endregion

        #region "操作控制"

        private void cmdOptionApply_Click(object sender, EventArgs e)
        {
            // Stops before the wait form is shown, so a failed connection check leaves the buttons
            // and the buffer untouched.
            if (refSQLite.IsConnectionDB(true) == false)
            {
                return;
            }

            WaitForms.WaitForm waitfrm = new WaitForms.WaitForm();
            waitfrm.Show(this);

            Int32 i_autorun = 0;

            // The buffer is updated before the database write; IsOptionsChanged compares against
            // this value afterwards.
            mainOption.bAutoRun = chkAutoRun.Checked;
            refCommon.AutoRunInstall(mainOption.bAutoRun, clsGlobal.clsGlobal.g_ProductName, Application.StartupPath + "\\" + clsGlobal.clsGlobal.g_StartupProcessName);

            // Maps the checkbox state to the integer stored in the table: checked gives 1,
            // unchecked gives 0.
            i_autorun = (mainOption.bAutoRun == true) ? 1 : 0;

            // Deleting every row before the insert leaves tb_option with exactly one row, which
            // ReadDataToOptionControl then reads back.
            string sql = "delete from tb_option ";
            SQLiteCommand m_command = new SQLiteCommand(sql, clsSQLite.clsSQLite.sql_conn);
            m_command.ExecuteNonQuery();

            sql = "insert into tb_option  " +
                  "(autorun)   " +
                  "values ( " +
                  i_autorun.ToString() + ") ";

            m_command = new SQLiteCommand(sql, clsSQLite.clsSQLite.sql_conn);
            m_command.ExecuteNonQuery();

            // Disabling both buttons also fires their EnabledChanged handlers, which switch them
            // to the disabled images.
            cmdOptionApply.Enabled = false;
            cmdOptionCancel.Enabled = false;

            waitfrm.Dispose();
        }

        private void cmdOptionCancel_Click(object sender, EventArgs e)
        {
            WaitForms.WaitForm waitfrm = new WaitForms.WaitForm();
            waitfrm.Show(this);

            // Passing false reloads only the checkbox from the table; the buffer and the auto-run
            // registration keep their current values.
            ReadDataToOptionControl(false);

            cmdOptionApply.Enabled = false;
            cmdOptionCancel.Enabled = false;

            waitfrm.Dispose();
        }

        private void IsOptionsChanged()
        {
            // With a single option, "changed" means the checkbox differs from the buffered value;
            // toggling it back to the saved state disables Apply and Cancel again.
            if (chkAutoRun.Checked == mainOption.bAutoRun)
            {
                cmdOptionApply.Enabled = false;
                cmdOptionCancel.Enabled = false;
            }
            else
            {
                cmdOptionApply.Enabled = true;
                cmdOptionCancel.Enabled = true;
            }
        }

        private void cmdOptionApply_EnabledChanged(object sender, EventArgs e)
        {
            if (cmdOptionApply.Enabled == true)
            {
                cmdOptionApply.Image = global::FolderProtect.Properties.Resources.tb_apply_enable;
            }
            else
            {
                cmdOptionApply.Image = global::FolderProtect.Properties.Resources.tb_apply_disable;
            }
        }

        private void cmdOptionCancel_EnabledChanged(object sender, EventArgs e)
        {
            if (cmdOptionCancel.Enabled == true)
            {
                cmdOptionCancel.Image = global::FolderProtect.Properties.Resources.tb_cancel_enable;
            }
            else
            {
                cmdOptionCancel.Image = global::FolderProtect.Properties.Resources.tb_cancel_disable;
            }
        }

        #endregion

        /// <summary>
        /// Loads the saved auto-run flag into the checkbox; with isUpdateBuffer true it also
        /// refreshes the buffer and re-applies the auto-run registration, and Cancel passes false
        /// to skip both steps.
        /// </summary>
        private void ReadDataToOptionControl(Boolean isUpdateBuffer)
        {
            if (refSQLite.IsConnectionDB(true) == false)
            {
                return;
            }

            Int32 i_autorun = 0;

            string sql = "select autorun from tb_option ";
            SQLiteCommand m_command = new SQLiteCommand(sql, clsSQLite.clsSQLite.sql_conn);

            SQLiteDataReader sqlite_datareader = m_command.ExecuteReader();

            // If the table holds several rows the last one read wins; if it holds none, i_autorun
            // stays 0 and the checkbox ends up unchecked.
            while (sqlite_datareader.Read())
            {
                i_autorun = (int)sqlite_datareader["autorun"];
            }
            sqlite_datareader.Close();

            //開機時自動啟動
            if (i_autorun == 1)
            {
                // Only the value 1 checks the box; any other stored number is treated as off.
                chkAutoRun.Checked = true;
            }
            else
            {
                chkAutoRun.Checked = false;
            }

            if (isUpdateBuffer == true)
            {
                // The registration is re-applied from the stored value so it matches what the
                // table says.
                mainOption.bAutoRun = chkAutoRun.Checked;
                refCommon.AutoRunInstall(mainOption.bAutoRun, clsGlobal.clsGlobal.g_ProductName, Application.StartupPath + "\\" + clsGlobal.clsGlobal.g_StartupProcessName);
            }
        }

        private void chkAutoRun_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            IsOptionsChanged();
        }

        private void txtWaterMark_TextChanged(object sender, EventArgs e)
        {
            // Alignment only matters for multi-line text, so the alignment label and options are
            // enabled only when there are two or more lines: "A" gives one line and disables them,
            // "A\r\nB" gives two and enables them.
            if (txtWaterMark.Lines.Count() > 1)
            {
                lblAlign.Enabled = true;
                optLeft.Enabled = true;
                optCenter.Enabled = true;
                optRight.Enabled = true;
            }
            else
            {
                lblAlign.Enabled = false;
                optLeft.Enabled = false;
                optCenter.Enabled = false;
                optRight.Enabled = false;
            }
        }

        #region "RTF editor"
        /// <summary>
        /// Sets the spinner ranges from the form's limit fields, fills the font list with every
        /// installed font family, fixes the banner canvas at 800 by 600, subscribes to the view's
        /// change notifications and then starts a blank design.
        /// </summary>
        private void InitializeRTFDesigner(BannerDesignerControl rtfCtrl)
        {
            rtfSpnFontSize.Minimum = intFontSize_Minimum;
            rtfSpnFontSize.Maximum = intFontSize_Maximum;

            rtfSpnTransparent.Minimum = intTransparent_Minimum;
            rtfSpnTransparent.Maximum = intTransparent_Maximum;

            rtfSpnZoom.Minimum = intZoom_Minimum;
            rtfSpnZoom.Maximum = intZoom_Maximum;


            foreach (FontFamily family in FontFamily.Families)
            {
                rtfCboFontName.Items.Add(family.Name);
            }


            var view = rtfCtrl.View;
            view.BannerScreenWidth = 800;
            view.BannerScreenHeight = 600;
            // The subscription comes before the reset so that property changes raised while the
            // view is reset can reach the toolbar.
            view.PropertyChanged += OnDesignerViewPropertyChanged;

            ResetRTFDesigner(rtfCtrl);
        }

        private void ResetRTFDesigner(BannerDesignerControl rtfCtrl)
        {
            // New() clears the design; the zoom spinner is then set back to its default, which
            // goes through rtfSpnZoom_ValueChanged if that handler is wired to the spinner.
            rtfCtrl.View.New();
            rtfSpnZoom.Value = intZoom_default;
        }

        /// <summary>
        /// Mirrors one changed view property onto its toolbar control; property names not listed
        /// here are ignored.
        /// </summary>
        private void OnDesignerViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var value = 0;
            var view = rtfMain.View;
            switch (e.PropertyName)
            {
                case "FontFamilyName":
                    // The search ignores case; if the view's font is not in the list, the combo
                    // keeps its previous selection.
                    for (int i = 0; i < rtfCboFontName.Items.Count; i++)
                    {
                        string aa = rtfCboFontName.Items[i].Text;
                        if (aa.Equals(view.FontFamilyName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            rtfCboFontName.SelectedIndex = i;
                            break;
                        }
                    }
                    break;

                case "FontSizeText":
                    // Only whole-number sizes are copied: "12" sets the spinner to 12, while
                    // "10.5" or an empty string fails to parse and leaves the spinner as it was.
                    if (int.TryParse(view.FontSizeText, out value))
                        rtfSpnFontSize.Value = value;
                    break;

                case "TextColor":
                    var color = view.TextColor;
                    // Converts the view's colour into a System.Drawing colour, keeping its alpha,
                    // so the swatch button can show it.
                    var c = System.Drawing.Color.FromArgb(color.A, view.TextColor.R, view.TextColor.G, view.TextColor.B);
                    rtfCmdFontColorDisplay.BackColor = c;
                    break;

                case "TextTransparency":
                    // Transparency comes as text as well, so a value that is not a whole number
                    // leaves the spinner unchanged.
                    if (int.TryParse(view.TextTransparency, out value))
                        rtfSpnTransparent.Value = value;
                    break;

                case "IsTextAlignLeft":
                    // Each alignment flag is mirrored on its own toggle; the view decides which
                    // ones are on.
                    if (view.IsTextAlignLeft)
                        rtfAlignLeft.ToggleState = ToggleState.On;
                    else
                        rtfAlignLeft.ToggleState = ToggleState.Off;
                    break;

                case "IsTextAlignCenter":
                    if (view.IsTextAlignCenter)
                        rtfAlignCenter.ToggleState = ToggleState.On;
                    else
                        rtfAlignCenter.ToggleState = ToggleState.Off;
                    break;

                case "IsTextAlignRight":
                    if (view.IsTextAlignRight)
                        rtfAlignRight.ToggleState = ToggleState.On;
                    else
                        rtfAlignRight.ToggleState = ToggleState.Off;
                    break;

                case "IsTextBold":
                    if (view.IsTextBold)
                        rtfToggleBold.ToggleState = ToggleState.On;
                    else
                        rtfToggleBold.ToggleState = ToggleState.Off;
                    break;

                case "IsTextItalic":
                    if (view.IsTextItalic)
                        rtfToggleItalic.ToggleState = ToggleState.On;
                    else
                        rtfToggleItalic.ToggleState = ToggleState.Off;

                    break;
            }
        }

        private void rtfCboFontName_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            var view = rtfMain.View;
            // Returns while the view is pushing its own state to the toolbar; without this check,
            // the SelectedIndex set in OnDesignerViewPropertyChanged would be applied back to the
            // view.
            if (view.IsUpdatingUI)
                return;

            var fontFamily = rtfCboFontName.Items[rtfCboFontName.SelectedIndex].Text;
            view.ApplyFontFamily(fontFamily);
            // Every edit ends with Reload so the designer shows the applied change.
            view.Reload();
        }

        private void rtfSpnFontSize_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the size at once, and marking the key handled stops it from being
            // processed further by the form.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DoCommitFontSize();
                e.Handled = true;
            }
        }

        private void rtfSpnFontSize_ValueChanged(object sender, EventArgs e)
        {
            DoCommitFontSize();
        }

        private void DoCommitFontSize()
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            // The spinner's decimal value is converted to the double the view expects, so
            // fractional sizes pass through unchanged.
            double size = (double)rtfSpnFontSize.Value;
            view.ApplyFontSize(size);

            view.Reload();
        }

        private void rtfToggleBold_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            // The view flips bold itself rather than being given the toggle's new state; the two
            // are kept aligned through the IsTextBold notification.
            view.ApplyToggleBold();
            view.Reload();
        }

        private void rtfToggleItalic_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            view.ApplyToggleItalic();
            view.Reload();
        }

        private void rtfAlignLeft_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            // Each alignment button applies only its own alignment; the other toggles are updated
            // when the view reports its new flags.
            view.ApplyLeftAlignment();
            view.Reload();
        }

        private void rtfAlignCenter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            view.ApplyCenterAlignment();
            view.Reload();
        }

        private void rtfAlignRight_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            view.ApplyRightAlignment();
            view.Reload();
        }

        private void rtfCmdFontColor_Click(object sender, EventArgs e)
        {
            // Hides every tab except the basic palette and turns off screen picking and hex
            // editing, so a colour can only be chosen from the basic set.
            radColorDlg.ColorDialogForm.ShowCustomColors = false;
            radColorDlg.ColorDialogForm.ShowHEXColorValue = false;
            radColorDlg.ColorDialogForm.ShowProfessionalColors = false;
            radColorDlg.ColorDialogForm.ShowSystemColors = false;
            radColorDlg.ColorDialogForm.ShowWebColors = false;
            radColorDlg.ColorDialogForm.AllowColorPickFromScreen = false;
            radColorDlg.ColorDialogForm.AllowEditHEXValue = false;
            radColorDlg.ColorDialogForm.BasicTabHeading = clsLang.clsLang.msg_doc_wm_color;
            radColorDlg.ColorDialogForm.OldColorLabelHeading = "OldColorLabelHeading";
            radColorDlg.ColorDialogForm.SelectedColorLabelHeading = "SelectedColorLabelHeading";

            if (radColorDlg.ShowDialog() == DialogResult.OK)
            {
                var view = rtfMain.View;
                var color = radColorDlg.SelectedColor;
                // FromRgb builds an opaque colour, so any alpha from the dialog is dropped;
                // see-through text is controlled only by the transparency spinner.
                var wmc = System.Windows.Media.Color.FromRgb(color.R, color.G, color.B);

                view.ApplyTextColor(wmc);
                view.Reload();
                // The swatch is set directly from the chosen colour instead of waiting for a
                // TextColor notification.
                rtfCmdFontColorDisplay.BackColor = color;
            }
        }

        private void rtfSpnTransparent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DoCommitOpacity();
                e.Handled = true;
            }
        }

        private void rtfSpnTransparent_ValueChanged(object sender, EventArgs e)
        {
            DoCommitOpacity();
        }

        private void DoCommitOpacity()
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            // The cast to int drops any fractional part of the spinner value.
            int iTrans = (int)rtfSpnTransparent.Value;
            view.ApplyTextTransparency(iTrans);

            view.Reload();
        }

        private void rtfSpnZoom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                DoCommitZoom();
                e.Handled = true;
            }
        }

        private void rtfSpnZoom_ValueChanged(object sender, EventArgs e)
        {
            DoCommitZoom();
        }

        private void DoCommitZoom()
        {
            var view = rtfMain.View;
            if (view.IsUpdatingUI)
                return;

            // The spinner value is a percentage, so 100 means actual size.
            int iZoom = (int)rtfSpnZoom.Value;
            view.ApplyZoom(iZoom);

            view.Reload();

            if (iZoom < 100)
            {
                // Keeps width × zoom at 80000, so the banner still covers the 800-pixel view when
                // shrunk: zoom 50 gives 1600, zoom 80 gives 1000. From 100 up the width is 800,
                // the width set in InitializeRTFDesigner.
                view.BannerScreenWidth = (80000 / iZoom);
            }
            else
            {
                // Resetting to 800 here means a wider width left by an earlier zoom-out does not
                // remain: going from zoom 50 to 120 moves the width from 1600 back to 800.
                view.BannerScreenWidth = 800;
            }
        }

        private void rtfCmdClear_Click(object sender, EventArgs e)
        {
            // The user is asked to confirm only when the designer returns data; if there is
            // nothing to lose, it is cleared without a prompt.
            if (GetXMLFromRTFDesigner(rtfMain) != "")
            {
                DialogResult mr = refCommon.ShowMyMessageBox(this, clsLang.clsLang.msg_watermark_input_delete, MessageBoxButtons.YesNo, clsCommon.main.MessageType.Notify);
                // Any answer other than Yes keeps the current design.
                if (mr != DialogResult.Yes)
                {
                    return;
                }
            }
            ResetRTFDesigner(rtfMain);
        }

        private void cmdMetaText_Click(object sender, EventArgs e)
        {
            // The meta-text picker is shown modally; on OK its returned text is inserted into the
            // designer.
            FolderProtect.frmWatermarkMeta myfrmMeta = new FolderProtect.frmWatermarkMeta(0);

            DialogResult ret = myfrmMeta.ShowDialog();
            if (ret == DialogResult.OK)
            {
                string strMetaTextValues = myfrmMeta.ReturnValue;
                rtfMain.View.InsertText(strMetaTextValues);
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after OK and Cancel alike.
            myfrmMeta.Dispose();
        }

        private string GetXMLFromRTFDesigner(BannerDesignerControl rtfCtrl)
        {
            string xml = "";
            // GetData always assigns the out parameter, so this method returns whatever serialized
            // data the view produces for its current design.
            rtfCtrl.View.GetData(out xml);
            return xml;
        }

        private void SetXMLToRTFDesigner(BannerDesignerControl rtfCtrl, string xml)
        {
            // Resetting first makes SetData load into a blank view with the zoom spinner back at
            // its default, so no earlier content or zoom carries over.
            ResetRTFDesigner(rtfCtrl);
            rtfCtrl.View.SetData(xml);
        }

        #endregion

        private void cmdDeleteImage_Click(object sender, EventArgs e)
        {
            // Removing the image also clears its source path, so the picture and the path text
            // stay consistent.
            picImage.Image = null;
            txtImageSource.Text = "";
        }
    }
}
