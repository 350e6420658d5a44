/*
 * Moves text-watermark settings between one shared set of editing controls and four stored slots
 * in wm_data, and turns a stored position code into a click on the matching position menu item.
 * Saving reads the rich text designer, font list, numeric boxes, checkboxes, colour button and
 * alignment buttons into the slot chosen by tab name. Showing writes that slot back into the same
 * controls and replaces out-of-range numbers with defaults. Because every tab edits the same
 * controls, a slot must be saved before another slot is shown, or its edits are lost when the
 * controls are overwritten. The image page-change handler at the end follows the same order: save,
 * switch the page name, show.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using Telerik.WinControls.UI;
using WaitForms;
using BannerDesigner;
using System.Web.UI;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        #region SaveToTemporary WatermarkText

        /// <summary>
        /// Copies the current state of the shared controls into the text slot whose tab matches
        /// szTabName. The four branches differ only in the target slot. A name matching none of
        /// WM_Text_01 to WM_Text_04 saves nothing. Tab names are compared with ordinary,
        /// case-sensitive string equality.
        /// </summary>
        private void SaveToTemporaryWMText(string szTabName)
        {
            //Text
            if (szTabName == WM_Text_01.Name.ToString())
            {
                // Stored as an int flag, 1 for enabled and 0 otherwise, which is the form
                // ShowFromTemporaryWMText tests for.
                wm_data.wmText_01.isUsed = chkIsUseWM.Checked == true ? 1 : 0;
                // The designer content is kept as the XML string returned by
                // GetXMLFromRTFDesigner. Showing passes it back to SetXMLToRTFDesigner, or resets
                // the designer when the stored value is null.
                wm_data.wmText_01.wmText = GetXMLFromRTFDesigner(this.rtfMain);
                // The font is stored by its display text rather than its index, so showing finds
                // it again with a case-insensitive name search even if the list order differs.
                wm_data.wmText_01.wmTextFontName = cboFontList.Items[cboFontList.SelectedIndex].Text;
                wm_data.wmText_01.wmTextFontSize = (int)intFontSize.Value;
                // ShowFromTemporaryWMText decodes this value as 1 for bold, 2 for italic and 3 for
                // both; any other value clears both checkboxes.
                wm_data.wmText_01.wmTextStyle = GetStyleValue(chkBold.Checked, chkItalic.Checked);
                // ToArgb packs alpha, red, green and blue into one int. The colour button's back
                // colour serves as the chosen watermark colour.
                wm_data.wmText_01.wmTextColor = this.cmdWMColor.BackColor.ToArgb();
                // The angle box value is cast to int; showing accepts it back only within
                // intAngle_Minimum to intAngle_Maximum.
                wm_data.wmText_01.wmTextAngle = (int)this.intAngle.Value;

                // The position code comes from the l_dwWMPosition field, not from any control read
                // here. setCboWMPosition maps the same codes back to menu items.
                wm_data.wmText_01.wmTextPosition = (int)l_dwWMPosition;
                // The custom X and Y coordinates are saved whatever position code is chosen, and
                // showing restores them separately from the position.
                wm_data.wmText_01.wmTextPosition_x = (int)intLeft.Value;
                wm_data.wmText_01.wmTextPosition_y = (int)intTop.Value;
                // Density is the inverse of the transparency box. A transparency of 30 is saved as
                // density 70, and 0 transparency as full density 100.
                wm_data.wmText_01.wmTextDensity = 100 - (int)intTransparent.Value;
                // The three border fields are written as 0 on every save, overwriting whatever the
                // slot held before.
                wm_data.wmText_01.wmBorderWidth = 0;
                wm_data.wmText_01.wmBorderColor = 0;
                wm_data.wmText_01.wmBorderStyle = 0;
                // Showing maps this back with 0 as left, 1 as centre and 2 as right.
                wm_data.wmText_01.wmTextAlign = GetAlignValue(optLeft.IsChecked, optCenter.IsChecked, optRight.IsChecked);
            }
            else if (szTabName == WM_Text_02.Name.ToString())
            {
                // Same field-by-field copy as the first branch, written into wmText_02.
                wm_data.wmText_02.isUsed = chkIsUseWM.Checked == true ? 1 : 0;
                wm_data.wmText_02.wmText = GetXMLFromRTFDesigner(this.rtfMain);
                wm_data.wmText_02.wmTextFontName = cboFontList.Items[cboFontList.SelectedIndex].Text;
                wm_data.wmText_02.wmTextFontSize = (int)intFontSize.Value;
                wm_data.wmText_02.wmTextStyle = GetStyleValue(chkBold.Checked, chkItalic.Checked);
                wm_data.wmText_02.wmTextColor = this.cmdWMColor.BackColor.ToArgb();
                wm_data.wmText_02.wmTextAngle = (int)this.intAngle.Value;

                wm_data.wmText_02.wmTextPosition = (int)l_dwWMPosition;
                wm_data.wmText_02.wmTextPosition_x = (int)intLeft.Value;
                wm_data.wmText_02.wmTextPosition_y = (int)intTop.Value;
                wm_data.wmText_02.wmTextDensity = 100 - (int)intTransparent.Value;
                wm_data.wmText_02.wmBorderWidth = 0;
                wm_data.wmText_02.wmBorderColor = 0;
                wm_data.wmText_02.wmBorderStyle = 0;
                wm_data.wmText_02.wmTextAlign = GetAlignValue(optLeft.IsChecked, optCenter.IsChecked, optRight.IsChecked);
            }
            else if (szTabName == WM_Text_03.Name.ToString())
            {
                // Same copy again, written into wmText_03.
                wm_data.wmText_03.isUsed = chkIsUseWM.Checked == true ? 1 : 0;
                wm_data.wmText_03.wmText = GetXMLFromRTFDesigner(this.rtfMain);
                wm_data.wmText_03.wmTextFontName = cboFontList.Items[cboFontList.SelectedIndex].Text;
                wm_data.wmText_03.wmTextFontSize = (int)intFontSize.Value;
                wm_data.wmText_03.wmTextStyle = GetStyleValue(chkBold.Checked, chkItalic.Checked);
                wm_data.wmText_03.wmTextColor = this.cmdWMColor.BackColor.ToArgb();
                wm_data.wmText_03.wmTextAngle = (int)this.intAngle.Value;

                wm_data.wmText_03.wmTextPosition = (int)l_dwWMPosition;
                wm_data.wmText_03.wmTextPosition_x = (int)intLeft.Value;
                wm_data.wmText_03.wmTextPosition_y = (int)intTop.Value;
                wm_data.wmText_03.wmTextDensity = 100 - (int)intTransparent.Value;
                wm_data.wmText_03.wmBorderWidth = 0;
                wm_data.wmText_03.wmBorderColor = 0;
                wm_data.wmText_03.wmBorderStyle = 0;
                wm_data.wmText_03.wmTextAlign = GetAlignValue(optLeft.IsChecked, optCenter.IsChecked, optRight.IsChecked);
            }
            else if (szTabName == WM_Text_04.Name.ToString())
            {
                // Same copy again, written into wmText_04.
                wm_data.wmText_04.isUsed = chkIsUseWM.Checked == true ? 1 : 0;
                wm_data.wmText_04.wmText = GetXMLFromRTFDesigner(this.rtfMain);
                wm_data.wmText_04.wmTextFontName = cboFontList.Items[cboFontList.SelectedIndex].Text;
                wm_data.wmText_04.wmTextFontSize = (int)intFontSize.Value;
                wm_data.wmText_04.wmTextStyle = GetStyleValue(chkBold.Checked, chkItalic.Checked);
                wm_data.wmText_04.wmTextColor = this.cmdWMColor.BackColor.ToArgb();
                wm_data.wmText_04.wmTextAngle = (int)this.intAngle.Value;

                wm_data.wmText_04.wmTextPosition = (int)l_dwWMPosition;
                wm_data.wmText_04.wmTextPosition_x = (int)intLeft.Value;
                wm_data.wmText_04.wmTextPosition_y = (int)intTop.Value;
                wm_data.wmText_04.wmTextDensity = 100 - (int)intTransparent.Value;
                wm_data.wmText_04.wmBorderWidth = 0;
                wm_data.wmText_04.wmBorderColor = 0;
                wm_data.wmText_04.wmBorderStyle = 0;
                wm_data.wmText_04.wmTextAlign = GetAlignValue(optLeft.IsChecked, optCenter.IsChecked, optRight.IsChecked);
            }
        }
        #endregion

        #region ShowFromTemporary WatermarkText

        /// <summary>
        /// Loads the text slot matching szTabName into the shared controls, the reverse of
        /// SaveToTemporaryWMText. Each numeric value is checked against the control's _Minimum and
        /// _Maximum fields and replaced by its _default field when outside that range, so a slot
        /// that was never saved still gives valid control values. An unknown tab name loads nothing
        /// but still reaches the toggle handler call at the end.
        /// </summary>
        private void ShowFromTemporaryWMText(string szTabName)
        {
            //Text
            if (szTabName == WM_Text_01.Name.ToString())
            {
                // Only exactly 1 counts as enabled; 0 or any other stored value unchecks the box.
                if (wm_data.wmText_01.isUsed == 1)
                    chkIsUseWM.Checked = true;
                else
                    chkIsUseWM.Checked = false;

                // A null text means the slot holds no designer content. The designer is cleared so
                // it does not keep showing the previous tab's text.
                if (wm_data.wmText_01.wmText == null)
                {
                    ResetRTFDesigner(this.rtfMain);
                }
                else
                {
                    SetXMLToRTFDesigner(this.rtfMain, wm_data.wmText_01.wmText);
                }

                // Matching uses invariant culture and ignores case, so a stored "tahoma" selects a
                // list entry "Tahoma". If no entry matches, the loop ends without a break and the
                // previous selection stays.
                if (wm_data.wmText_01.wmTextFontName != null)
                {
                    for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                    {
                        string szFontName = cboFontList.Items[icount].Text;

                        if (szFontName.Equals(wm_data.wmText_01.wmTextFontName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboFontList.SelectedIndex = icount;
                            break;
                        }
                    }
                }
                else
                {
                    // Only the first slot has this fallback. With no stored name it tries
                    // szDefaultFont first, then "Tahoma" if that is not in the list. The other
                    // three slots keep whatever font was selected when the name is null.
                    bool b_isFind = false;
                    for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                    {
                        string szFontName = cboFontList.Items[icount].Text;

                        if (szFontName.Equals(szDefaultFont, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboFontList.SelectedIndex = icount;
                            b_isFind = true;
                            break;
                        }
                    }

                    // Reached only when szDefaultFont was not found. If "Tahoma" is also absent,
                    // the selection is left unchanged.
                    if (b_isFind == false)
                    {
                        for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                        {
                            string szFontName = cboFontList.Items[icount].Text;

                            if (szFontName.Equals("Tahoma", StringComparison.InvariantCultureIgnoreCase))
                            {
                                cboFontList.SelectedIndex = icount;
                                break;
                            }
                        }
                    }

                }

                // Bounds are inclusive, so a stored size equal to either limit is kept; anything
                // outside takes intFontSize_default.
                if (wm_data.wmText_01.wmTextFontSize >= intFontSize_Minimum && wm_data.wmText_01.wmTextFontSize <= intFontSize_Maximum)
                    intFontSize.Value = wm_data.wmText_01.wmTextFontSize;
                else
                    intFontSize.Value = intFontSize_default;

                // Bold and italic are tested separately because style 3 sets both. For example, 3
                // checks bold here and italic in the next test, while 1 checks bold only.
                if (wm_data.wmText_01.wmTextStyle == 1 || wm_data.wmText_01.wmTextStyle == 3)
                    chkBold.Checked = true;
                else
                    chkBold.Checked = false;

                if (wm_data.wmText_01.wmTextStyle == 2 || wm_data.wmText_01.wmTextStyle == 3)
                    chkItalic.Checked = true;
                else
                    chkItalic.Checked = false;

                // A stored 0 is treated as no colour and replaced with dark red (128, 0, 0). This
                // also catches fully transparent black, whose ToArgb value is 0.
                if (wm_data.wmText_01.wmTextColor != 0)
                    this.cmdWMColor.BackColor = Color.FromArgb(wm_data.wmText_01.wmTextColor);
                else
                    this.cmdWMColor.BackColor = Color.FromArgb(128, 0, 0);

                // X and Y are checked separately. An out-of-range X falls back to intLeft_default
                // while a valid Y is still kept.
                if (wm_data.wmText_01.wmTextPosition_x >= intLeft_Minimum && wm_data.wmText_01.wmTextPosition_x <= intLeft_Maximum)
                    intLeft.Value = wm_data.wmText_01.wmTextPosition_x;
                else
                    intLeft.Value = intLeft_default;

                if (wm_data.wmText_01.wmTextPosition_y >= intTop_Minimum && wm_data.wmText_01.wmTextPosition_y <= intTop_Maximum)
                    intTop.Value = wm_data.wmText_01.wmTextPosition_y;
                else
                    intTop.Value = intTop_default;

                if (wm_data.wmText_01.wmTextAngle >= intAngle_Minimum && wm_data.wmText_01.wmTextAngle <= intAngle_Maximum)
                    intAngle.Value = wm_data.wmText_01.wmTextAngle;
                else
                    intAngle.Value = intAngle_default;

                // Restoring the position clicks the text menu item for the stored code, so that
                // item's own click handler runs as if the user had chosen it. Unknown codes fall
                // back to the diagonal item.
                setCboWMPosition(WatermarkType.Text, wm_data.wmText_01.wmTextPosition);

                // The bounds test uses the stored density, then the box receives 100 minus it. A
                // density of 70 shows as transparency 30, undoing the conversion made when saving.
                if (wm_data.wmText_01.wmTextDensity >= intTransparent_Minimum && wm_data.wmText_01.wmTextDensity <= intTransparent_Maximum)
                    intTransparent.Value = 100 - wm_data.wmText_01.wmTextDensity;
                else
                    intTransparent.Value = intTransparent_default;

                // Values other than 0, 1 or 2 check no button, so the alignment from the
                // previously shown tab stays selected.
                if (wm_data.wmText_01.wmTextAlign == 0)
                    optLeft.IsChecked = true;
                else
                    if (wm_data.wmText_01.wmTextAlign == 1)
                        optCenter.IsChecked = true;
                    else
                        if (wm_data.wmText_01.wmTextAlign == 2)
                            optRight.IsChecked = true;
            }
            else if (szTabName == WM_Text_02.Name.ToString())
            {
                // Same restore steps as the first slot, except that a null font name leaves the
                // current font selection in place.
                if (wm_data.wmText_02.isUsed == 1)
                    chkIsUseWM.Checked = true;
                else
                    chkIsUseWM.Checked = false;

                if (wm_data.wmText_02.wmText == null)
                {
                    ResetRTFDesigner(this.rtfMain);
                }
                else
                {
                    SetXMLToRTFDesigner(this.rtfMain, wm_data.wmText_02.wmText);
                }

                if (wm_data.wmText_02.wmTextFontName != null)
                {
                    for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                    {
                        string szFontName = cboFontList.Items[icount].Text;

                        if (szFontName.Equals(wm_data.wmText_02.wmTextFontName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboFontList.SelectedIndex = icount;
                            break;
                        }
                    }
                }

                if (wm_data.wmText_02.wmTextFontSize >= intFontSize_Minimum && wm_data.wmText_02.wmTextFontSize <= intFontSize_Maximum)
                    intFontSize.Value = wm_data.wmText_02.wmTextFontSize;
                else
                    intFontSize.Value = intFontSize_default;

                if (wm_data.wmText_02.wmTextStyle == 1 || wm_data.wmText_02.wmTextStyle == 3)
                    chkBold.Checked = true;
                else
                    chkBold.Checked = false;

                if (wm_data.wmText_02.wmTextStyle == 2 || wm_data.wmText_02.wmTextStyle == 3)
                    chkItalic.Checked = true;
                else
                    chkItalic.Checked = false;

                if (wm_data.wmText_02.wmTextColor != 0)
                    this.cmdWMColor.BackColor = Color.FromArgb(wm_data.wmText_02.wmTextColor);
                else
                    this.cmdWMColor.BackColor = Color.FromArgb(128, 0, 0);

                if (wm_data.wmText_02.wmTextPosition_x >= intLeft_Minimum && wm_data.wmText_02.wmTextPosition_x <= intLeft_Maximum)
                    intLeft.Value = wm_data.wmText_02.wmTextPosition_x;
                else
                    intLeft.Value = intLeft_default;

                if (wm_data.wmText_02.wmTextPosition_y >= intTop_Minimum && wm_data.wmText_02.wmTextPosition_y <= intTop_Maximum)
                    intTop.Value = wm_data.wmText_02.wmTextPosition_y;
                else
                    intTop.Value = intTop_default;

                if (wm_data.wmText_02.wmTextAngle >= intAngle_Minimum && wm_data.wmText_02.wmTextAngle <= intAngle_Maximum)
                    intAngle.Value = wm_data.wmText_02.wmTextAngle;
                else
                    intAngle.Value = intAngle_default;

                setCboWMPosition(WatermarkType.Text, wm_data.wmText_02.wmTextPosition);

                if (wm_data.wmText_02.wmTextDensity >= intTransparent_Minimum && wm_data.wmText_02.wmTextDensity <= intTransparent_Maximum)
                    intTransparent.Value = 100 - wm_data.wmText_02.wmTextDensity;
                else
                    intTransparent.Value = intTransparent_default;

                if (wm_data.wmText_02.wmTextAlign == 0)
                    optLeft.IsChecked = true;
                else
                    if (wm_data.wmText_02.wmTextAlign == 1)
                        optCenter.IsChecked = true;
                    else
                        if (wm_data.wmText_02.wmTextAlign == 2)
                            optRight.IsChecked = true;
            }
            else if (szTabName == WM_Text_03.Name.ToString())
            {

                // Same restore steps as the second slot, reading wmText_03.
                if (wm_data.wmText_03.isUsed == 1)
                    chkIsUseWM.Checked = true;
                else
                    chkIsUseWM.Checked = false;

                if (wm_data.wmText_03.wmText == null)
                {
                    ResetRTFDesigner(this.rtfMain);
                }
                else
                {
                    SetXMLToRTFDesigner(this.rtfMain, wm_data.wmText_03.wmText);
                }

                if (wm_data.wmText_03.wmTextFontName != null)
                {
                    for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                    {
                        string szFontName = cboFontList.Items[icount].Text;

                        if (szFontName.Equals(wm_data.wmText_03.wmTextFontName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboFontList.SelectedIndex = icount;
                            break;
                        }
                    }
                }

                if (wm_data.wmText_03.wmTextFontSize >= intFontSize_Minimum && wm_data.wmText_03.wmTextFontSize <= intFontSize_Maximum)
                    intFontSize.Value = wm_data.wmText_03.wmTextFontSize;
                else
                    intFontSize.Value = intFontSize_default;

                if (wm_data.wmText_03.wmTextStyle == 1 || wm_data.wmText_03.wmTextStyle == 3)
                    chkBold.Checked = true;
                else
                    chkBold.Checked = false;

                if (wm_data.wmText_03.wmTextStyle == 2 || wm_data.wmText_03.wmTextStyle == 3)
                    chkItalic.Checked = true;
                else
                    chkItalic.Checked = false;

                if (wm_data.wmText_03.wmTextColor != 0)
                    this.cmdWMColor.BackColor = Color.FromArgb(wm_data.wmText_03.wmTextColor);
                else
                    this.cmdWMColor.BackColor = Color.FromArgb(128, 0, 0);

                if (wm_data.wmText_03.wmTextPosition_x >= intLeft_Minimum && wm_data.wmText_03.wmTextPosition_x <= intLeft_Maximum)
                    intLeft.Value = wm_data.wmText_03.wmTextPosition_x;
                else
                    intLeft.Value = intLeft_default;

                if (wm_data.wmText_03.wmTextPosition_y >= intTop_Minimum && wm_data.wmText_03.wmTextPosition_y <= intTop_Maximum)
                    intTop.Value = wm_data.wmText_03.wmTextPosition_y;
                else
                    intTop.Value = intTop_default;

                if (wm_data.wmText_03.wmTextAngle >= intAngle_Minimum && wm_data.wmText_03.wmTextAngle <= intAngle_Maximum)
                    intAngle.Value = wm_data.wmText_03.wmTextAngle;
                else
                    intAngle.Value = intAngle_default;

                setCboWMPosition(WatermarkType.Text, wm_data.wmText_03.wmTextPosition);

                if (wm_data.wmText_03.wmTextDensity >= intTransparent_Minimum && wm_data.wmText_03.wmTextDensity <= intTransparent_Maximum)
                    intTransparent.Value = 100 - wm_data.wmText_03.wmTextDensity;
                else
                    intTransparent.Value = intTransparent_default;

                if (wm_data.wmText_03.wmTextAlign == 0)
                    optLeft.IsChecked = true;
                else
                    if (wm_data.wmText_03.wmTextAlign == 1)
                        optCenter.IsChecked = true;
                    else
                        if (wm_data.wmText_03.wmTextAlign == 2)
                            optRight.IsChecked = true;

            }
            else if (szTabName == WM_Text_04.Name.ToString())
            {
                // Same restore steps as the second slot, reading wmText_04.
                if (wm_data.wmText_04.isUsed == 1)
                    chkIsUseWM.Checked = true;
                else
                    chkIsUseWM.Checked = false;

                if (wm_data.wmText_04.wmText == null)
                {
                    ResetRTFDesigner(this.rtfMain);
                }
                else
                {
                    SetXMLToRTFDesigner(this.rtfMain, wm_data.wmText_04.wmText);
                }

                if (wm_data.wmText_04.wmTextFontName != null)
                {
                    for (int icount = 0; icount < cboFontList.Items.Count; icount++)
                    {
                        string szFontName = cboFontList.Items[icount].Text;

                        if (szFontName.Equals(wm_data.wmText_04.wmTextFontName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            cboFontList.SelectedIndex = icount;
                            break;
                        }
                    }
                }

                if (wm_data.wmText_04.wmTextFontSize >= intFontSize_Minimum && wm_data.wmText_04.wmTextFontSize <= intFontSize_Maximum)
                    intFontSize.Value = wm_data.wmText_04.wmTextFontSize;
                else
                    intFontSize.Value = intFontSize_default;

                if (wm_data.wmText_04.wmTextStyle == 1 || wm_data.wmText_04.wmTextStyle == 3)
                    chkBold.Checked = true;
                else
                    chkBold.Checked = false;

                if (wm_data.wmText_04.wmTextStyle == 2 || wm_data.wmText_04.wmTextStyle == 3)
                    chkItalic.Checked = true;
                else
                    chkItalic.Checked = false;

                if (wm_data.wmText_04.wmTextColor != 0)
                    this.cmdWMColor.BackColor = Color.FromArgb(wm_data.wmText_04.wmTextColor);
                else
                    this.cmdWMColor.BackColor = Color.FromArgb(128, 0, 0);

                if (wm_data.wmText_04.wmTextPosition_x >= intLeft_Minimum && wm_data.wmText_04.wmTextPosition_x <= intLeft_Maximum)
                    intLeft.Value = wm_data.wmText_04.wmTextPosition_x;
                else
                    intLeft.Value = intLeft_default;

                if (wm_data.wmText_04.wmTextPosition_y >= intTop_Minimum && wm_data.wmText_04.wmTextPosition_y <= intTop_Maximum)
                    intTop.Value = wm_data.wmText_04.wmTextPosition_y;
                else
                    intTop.Value = intTop_default;

                if (wm_data.wmText_04.wmTextAngle >= intAngle_Minimum && wm_data.wmText_04.wmTextAngle <= intAngle_Maximum)
                    intAngle.Value = wm_data.wmText_04.wmTextAngle;
                else
                    intAngle.Value = intAngle_default;

                setCboWMPosition(WatermarkType.Text, wm_data.wmText_04.wmTextPosition);

                if (wm_data.wmText_04.wmTextDensity >= intTransparent_Minimum && wm_data.wmText_04.wmTextDensity <= intTransparent_Maximum)
                    intTransparent.Value = 100 - wm_data.wmText_04.wmTextDensity;
                else
                    intTransparent.Value = intTransparent_default;

                if (wm_data.wmText_04.wmTextAlign == 0)
                    optLeft.IsChecked = true;
                else
                    if (wm_data.wmText_04.wmTextAlign == 1)
                        optCenter.IsChecked = true;
                    else
                        if (wm_data.wmText_04.wmTextAlign == 2)
                            optRight.IsChecked = true;

            }

            // Runs once after whichever branch ran, and also when no tab name matched. It calls
            // the checkbox handler directly, with null sender and arguments, so whatever that
            // handler updates follows the restored checkbox state. This happens even when the
            // Checked assignment above left the state unchanged.
            chkIsUseWM_ToggleStateChanged(null, null);
        }
        #endregion

        /// <summary>
        /// Selects the position menu item for a watermark type by simulating a click, so the menu
        /// item's click handler does the real work. Codes 5 to 13 form a grid: 5 to 7 are the left
        /// column (top, middle, bottom), 8 to 10 the centre column and 11 to 13 the right column.
        /// Codes 1, 2 and 4 are stretch, fit-width and tile, and 99 is user-defined coordinates.
        /// Each case tests the type with separate ifs, so a type other than Text, Image or QRCode
        /// clicks nothing.
        /// </summary>
        private void setCboWMPosition(WatermarkType dwType, int dwPosition)
        {
            switch (dwPosition)
            {
                case 1: //延展
                    if (dwType == WatermarkType.Text) mnuWM_Fit_Stretch.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Fit_Stretch_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Fit_Stretch_QR.PerformClick();
                    break;

                case 2: //符合寬度
                    if (dwType == WatermarkType.Text) mnuWM_Fit_Width.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Fit_Width_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Fit_Width_QR.PerformClick();
                    break;

                case 4: //並排
                    if (dwType == WatermarkType.Text) mnuWM_Fit_Tile.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Fit_Tile_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Fit_Tile_QR.PerformClick();
                    break;

                case 5: //左上
                    if (dwType == WatermarkType.Text) mnuWM_Left_Top.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Left_Top_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Left_Top_QR.PerformClick();
                    break;

                case 8: //中上
                    if (dwType == WatermarkType.Text) mnuWM_Center_Top.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Center_Top_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Center_Top_QR.PerformClick();
                    break;

                case 11:    //右上
                    if (dwType == WatermarkType.Text) mnuWM_Right_Top.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Right_Top_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Right_Top_QR.PerformClick();
                    break;

                case 6: //左中
                    if (dwType == WatermarkType.Text) mnuWM_Left_Middle.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Left_Middle_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Left_Middle_QR.PerformClick();
                    break;

                case 9: //中心
                    if (dwType == WatermarkType.Text) mnuWM_Center_Middle.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Center_Middle_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Center_Middle_QR.PerformClick();
                    break;

                case 12: //右中
                    if (dwType == WatermarkType.Text) mnuWM_Right_Mdiile.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Right_Mdiile_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Right_Middle_QR.PerformClick();
                    break;

                case 7: //左下
                    if (dwType == WatermarkType.Text) mnuWM_Left_Bottom.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Left_Bottom_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Left_Bottom_QR.PerformClick();
                    break;

                case 10: //中下
                    if (dwType == WatermarkType.Text) mnuWM_Center_Bottom.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Center_Bottom_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Center_Bottom_QR.PerformClick();
                    break;

                case 13: //右下
                    if (dwType == WatermarkType.Text) mnuWM_Right_Bottom.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Right_Bottom_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Right_Bottom_QR.PerformClick();
                    break;

                // Diagonal and reverse diagonal exist only for text, so codes 14 and 15 click
                // nothing for Image or QRCode watermarks.
                case 14: //斜線
                    if (dwType == WatermarkType.Text) mnuWM_Diagonal.PerformClick();
                    break;

                case 15: //反斜線
                    if (dwType == WatermarkType.Text) mnuWM_Diagonal_Reverse.PerformClick();
                    break;

                case 99: //自定義座標位置
                    if (dwType == WatermarkType.Text) mnuWM_User_Defined.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_User_Defined_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_User_Defined_QR.PerformClick();
                    break;

                // Any other code, such as 0 or 3, picks a fallback for each type: diagonal for
                // text, centre for image and bottom-right for QR code. For example, code 9 reaches
                // its own case and selects the centre item for every type, while code 3 lands here
                // and gives text the diagonal.
                default:
                    if (dwType == WatermarkType.Text) mnuWM_Diagonal.PerformClick();
                    if (dwType == WatermarkType.Image) mnuWM_Center_Middle_Image.PerformClick();
                    if (dwType == WatermarkType.QRCode) mnuWM_Right_Bottom_QR.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Runs while the image page view is changing page. The settings of the page being left are
        /// saved under l_WM_Image_Name before that field is updated, and then the new page's
        /// settings are loaded. Saving after the update would write the old page's controls into
        /// the new page's slot. This handler does not set e.Cancel, so the page switch goes ahead.
        /// </summary>
        private void pagImage_SelectedPageChanging(object sender, Telerik.WinControls.UI.RadPageViewCancelEventArgs e)
        {
            SaveToTemporaryWMImage(l_WM_Image_Name);

            // e.Page is the page about to become selected. Its name becomes the key for the load
            // below and for the next save.
            l_WM_Image_Name = e.Page.Name.ToString();

            ShowFromTemporaryWMImage(l_WM_Image_Name);
        }
    }
}
