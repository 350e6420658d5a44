/*
 * Moves watermark settings between the form's controls and the shared wm_data record, and seeds
 * that record with defaults. Each SaveToTemporary method copies control values into wm_data, and
 * the matching ShowFromTemporary method copies them back. On the way back, a stored number outside
 * its control's minimum and maximum is replaced by that control's default. The four image slots
 * are edited through one shared set of image controls, picked by tab name, so the outgoing tab
 * must be saved before the incoming tab is shown, or its edits are overwritten. Transparency
 * controls hold 100 minus the stored density. InitializeWatermark fills every slot, the QR code
 * and the process lists with starting values.
 */
namespace FolderProtect
{
    using BannerDesigner.Core;
    using Microsoft.VisualBasic.PowerPacks;
    using Newtonsoft.Json;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO.Compression;
    using System.Web;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;

    public partial class frmOutputWatermarkMain : RadForm, IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Copies the shared image controls into whichever of the four image slots has a tab Name
        /// equal to szTabName; a name that matches none of them writes nothing. The position code
        /// comes from the l_dwWMPosition_Image field rather than from a control. Density is stored
        /// as 100 minus the transparency control's value, so a transparency of 30 is saved as
        /// density 70. The numeric controls are cast to int, which drops any fraction.
        /// </summary>
        private void SaveToTemporaryWMImage(string szTabName)
        {
            // The match is on the control's Name string, so the caller must pass exactly that name
            // for a slot to be written.
            if (szTabName == this.WM_Image_01.Name.ToString())
            {
                this.wm_data.wmImage_01.isUsed = this.chkIsUseWM_Image.Checked ? 1 : 0;
                this.wm_data.wmImage_01.wmImage = this.txtImageSource.Text.Trim();
                this.wm_data.wmImage_01.wmImageRatio = (int)this.intRatio.Value;
                this.wm_data.wmImage_01.wmImagePosition = (int)this.l_dwWMPosition_Image;
                this.wm_data.wmImage_01.wmImagePosition_x = (int)this.intLeftImage.Value;
                this.wm_data.wmImage_01.wmImagePosition_y = (int)this.intTopImage.Value;
                this.wm_data.wmImage_01.wmImageDensity = 100 - ((int)this.intTransparentImage.Value);
            }
            else
            {
                // Slot 2 receives the same seven values, taken from the same controls as slot 1.
                if (szTabName == this.WM_Image_02.Name.ToString())
                {
                    this.wm_data.wmImage_02.isUsed = this.chkIsUseWM_Image.Checked ? 1 : 0;
                    this.wm_data.wmImage_02.wmImage = this.txtImageSource.Text.Trim();
                    this.wm_data.wmImage_02.wmImageRatio = (int)this.intRatio.Value;
                    this.wm_data.wmImage_02.wmImagePosition = (int)this.l_dwWMPosition_Image;
                    this.wm_data.wmImage_02.wmImagePosition_x = (int)this.intLeftImage.Value;
                    this.wm_data.wmImage_02.wmImagePosition_y = (int)this.intTopImage.Value;
                    this.wm_data.wmImage_02.wmImageDensity = 100 - ((int)this.intTransparentImage.Value);
                }
                else
                {
                    // Slots 3 and 4 follow the same pattern; only the target slot in wm_data
                    // differs.
                    if (szTabName == this.WM_Image_03.Name.ToString())
                    {
                        this.wm_data.wmImage_03.isUsed = this.chkIsUseWM_Image.Checked ? 1 : 0;
                        this.wm_data.wmImage_03.wmImage = this.txtImageSource.Text.Trim();
                        this.wm_data.wmImage_03.wmImageRatio = (int)this.intRatio.Value;
                        this.wm_data.wmImage_03.wmImagePosition = (int)this.l_dwWMPosition_Image;
                        this.wm_data.wmImage_03.wmImagePosition_x = (int)this.intLeftImage.Value;
                        this.wm_data.wmImage_03.wmImagePosition_y = (int)this.intTopImage.Value;
                        this.wm_data.wmImage_03.wmImageDensity = 100 - ((int)this.intTransparentImage.Value);
                    }
                    else if (szTabName == this.WM_Image_04.Name.ToString())
                    {
                        this.wm_data.wmImage_04.isUsed = this.chkIsUseWM_Image.Checked ? 1 : 0;
                        this.wm_data.wmImage_04.wmImage = this.txtImageSource.Text.Trim();
                        this.wm_data.wmImage_04.wmImageRatio = (int)this.intRatio.Value;
                        this.wm_data.wmImage_04.wmImagePosition = (int)this.l_dwWMPosition_Image;
                        this.wm_data.wmImage_04.wmImagePosition_x = (int)this.intLeftImage.Value;
                        this.wm_data.wmImage_04.wmImagePosition_y = (int)this.intTopImage.Value;
                        this.wm_data.wmImage_04.wmImageDensity = 100 - ((int)this.intTransparentImage.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Loads one image slot, chosen by tab name, into the shared image controls. Each stored
        /// position, ratio and density is range-checked against the form's _Minimum and _Maximum
        /// fields, and the field's _default is used when the check fails. The method always ends by
        /// calling the enable/disable toggle handler, even when szTabName matched no slot.
        /// </summary>
        private void ShowFromTemporaryWMImage(string szTabName)
        {
            if (szTabName == this.WM_Image_01.Name.ToString())
            {
                // Any isUsed value other than 1, including 0 or garbage, shows as unchecked.
                if (this.wm_data.wmImage_01.isUsed == 1)
                {
                    this.chkIsUseWM_Image.Checked = true;
                }
                else
                {
                    this.chkIsUseWM_Image.Checked = false;
                }
                // A null path means no image: the text box is blanked and the preview is emptied.
                if (this.wm_data.wmImage_01.wmImage == null)
                {
                    this.txtImageSource.Text = "";
                    this.picImage.Image = null;
                }
                else
                {
                    this.txtImageSource.Text = this.wm_data.wmImage_01.wmImage;
                    // The preview is cleared before loading, so a file that fails to load leaves
                    // it empty instead of showing the previous slot's picture.
                    this.picImage.Image = null;
                    try
                    {
                        // If the file cannot be opened, SetPictureboxImage sets the preview to
                        // null; the surrounding catch also leaves it null.
                        this.SetPictureboxImage(this.picImage, this.wm_data.wmImage_01.wmImage);
                    }
                    catch (Exception)
                    {
                        this.picImage.Image = null;
                    }
                }
                // The delete button follows the preview, not the text box: a stored path whose
                // file failed to load still hides the button.
                if (this.picImage.Image == null)
                {
                    this.cmdDeleteImage.Visible = false;
                }
                else
                {
                    this.cmdDeleteImage.Visible = true;
                }
                // Example: if the stored x is below intLeft_Minimum or above intLeft_Maximum, the
                // control shows intLeft_default; a value inside the range is shown unchanged.
                if ((this.wm_data.wmImage_01.wmImagePosition_x >= this.intLeft_Minimum) && (this.wm_data.wmImage_01.wmImagePosition_x <= this.intLeft_Maximum))
                {
                    this.intLeftImage.Value = this.wm_data.wmImage_01.wmImagePosition_x;
                }
                else
                {
                    this.intLeftImage.Value = this.intLeft_default;
                }
                // The vertical position uses the same clamp-or-default rule with the top bounds.
                if ((this.wm_data.wmImage_01.wmImagePosition_y >= this.intTop_Minimum) && (this.wm_data.wmImage_01.wmImagePosition_y <= this.intTop_Maximum))
                {
                    this.intTopImage.Value = this.wm_data.wmImage_01.wmImagePosition_y;
                }
                else
                {
                    this.intTopImage.Value = this.intTop_default;
                }
                // The ratio uses the same clamp-or-default rule with the ratio bounds.
                if ((this.wm_data.wmImage_01.wmImageRatio >= this.intRatio_Minimum) && (this.wm_data.wmImage_01.wmImageRatio <= this.intRatio_Maximum))
                {
                    this.intRatio.Value = this.wm_data.wmImage_01.wmImageRatio;
                }
                else
                {
                    this.intRatio.Value = this.intRatio_default;
                }
                // setCboWMPosition selects the stored position code for the image watermark type.
                this.setCboWMPosition(WatermarkType.Image, this.wm_data.wmImage_01.wmImagePosition);
                // The stored density is compared with the transparency bounds, then inverted for
                // display: a density of 70 shows as transparency 30. Out of range, the
                // transparency default is shown directly, without inversion.
                if ((this.wm_data.wmImage_01.wmImageDensity >= this.intTransparentImage_Minimum) && (this.wm_data.wmImage_01.wmImageDensity <= this.intTransparentImage_Maximum))
                {
                    this.intTransparentImage.Value = 100 - this.wm_data.wmImage_01.wmImageDensity;
                }
                else
                {
                    this.intTransparentImage.Value = this.intTransparentImage_default;
                }
            }
            else
            {
                // Slot 2 is restored with the same steps and fallbacks as slot 1.
                if (szTabName == this.WM_Image_02.Name.ToString())
                {
                    if (this.wm_data.wmImage_02.isUsed == 1)
                    {
                        this.chkIsUseWM_Image.Checked = true;
                    }
                    else
                    {
                        this.chkIsUseWM_Image.Checked = false;
                    }
                    if (this.wm_data.wmImage_02.wmImage == null)
                    {
                        this.txtImageSource.Text = "";
                        this.picImage.Image = null;
                    }
                    else
                    {
                        this.txtImageSource.Text = this.wm_data.wmImage_02.wmImage;
                        this.picImage.Image = null;
                        try
                        {
                            this.SetPictureboxImage(this.picImage, this.wm_data.wmImage_02.wmImage);
                        }
                        catch (Exception)
                        {
                            this.picImage.Image = null;
                        }
                    }
                    if (this.picImage.Image == null)
                    {
                        this.cmdDeleteImage.Visible = false;
                    }
                    else
                    {
                        this.cmdDeleteImage.Visible = true;
                    }
                    if ((this.wm_data.wmImage_02.wmImagePosition_x >= this.intLeft_Minimum) && (this.wm_data.wmImage_02.wmImagePosition_x <= this.intLeft_Maximum))
                    {
                        this.intLeftImage.Value = this.wm_data.wmImage_02.wmImagePosition_x;
                    }
                    else
                    {
                        this.intLeftImage.Value = this.intLeft_default;
                    }
                    if ((this.wm_data.wmImage_02.wmImagePosition_y >= this.intTop_Minimum) && (this.wm_data.wmImage_02.wmImagePosition_y <= this.intTop_Maximum))
                    {
                        this.intTopImage.Value = this.wm_data.wmImage_02.wmImagePosition_y;
                    }
                    else
                    {
                        this.intTopImage.Value = this.intTop_default;
                    }
                    if ((this.wm_data.wmImage_02.wmImageRatio >= this.intRatio_Minimum) && (this.wm_data.wmImage_02.wmImageRatio <= this.intRatio_Maximum))
                    {
                        this.intRatio.Value = this.wm_data.wmImage_02.wmImageRatio;
                    }
                    else
                    {
                        this.intRatio.Value = this.intRatio_default;
                    }
                    this.setCboWMPosition(WatermarkType.Image, this.wm_data.wmImage_02.wmImagePosition);
                    if ((this.wm_data.wmImage_02.wmImageDensity >= this.intTransparentImage_Minimum) && (this.wm_data.wmImage_02.wmImageDensity <= this.intTransparentImage_Maximum))
                    {
                        this.intTransparentImage.Value = 100 - this.wm_data.wmImage_02.wmImageDensity;
                    }
                    else
                    {
                        this.intTransparentImage.Value = this.intTransparentImage_default;
                    }
                }
                else if (szTabName == this.WM_Image_03.Name.ToString())
                {
                    if (this.wm_data.wmImage_03.isUsed == 1)
                    {
                        this.chkIsUseWM_Image.Checked = true;
                    }
                    else
                    {
                        this.chkIsUseWM_Image.Checked = false;
                    }
                    if (this.wm_data.wmImage_03.wmImage == null)
                    {
                        this.txtImageSource.Text = "";
                        this.picImage.Image = null;
                    }
                    else
                    {
                        this.txtImageSource.Text = this.wm_data.wmImage_03.wmImage;
                        this.picImage.Image = null;
                        try
                        {
                            this.SetPictureboxImage(this.picImage, this.wm_data.wmImage_03.wmImage);
                        }
                        catch (Exception)
                        {
                            this.picImage.Image = null;
                        }
                    }
                    if (this.picImage.Image == null)
                    {
                        this.cmdDeleteImage.Visible = false;
                    }
                    else
                    {
                        this.cmdDeleteImage.Visible = true;
                    }
                    if ((this.wm_data.wmImage_03.wmImagePosition_x >= this.intLeft_Minimum) && (this.wm_data.wmImage_03.wmImagePosition_x <= this.intLeft_Maximum))
                    {
                        this.intLeftImage.Value = this.wm_data.wmImage_03.wmImagePosition_x;
                    }
                    else
                    {
                        this.intLeftImage.Value = this.intLeft_default;
                    }
                    if ((this.wm_data.wmImage_03.wmImagePosition_y >= this.intTop_Minimum) && (this.wm_data.wmImage_03.wmImagePosition_y <= this.intTop_Maximum))
                    {
                        this.intTopImage.Value = this.wm_data.wmImage_03.wmImagePosition_y;
                    }
                    else
                    {
                        this.intTopImage.Value = this.intTop_default;
                    }
                    if ((this.wm_data.wmImage_03.wmImageRatio >= this.intRatio_Minimum) && (this.wm_data.wmImage_03.wmImageRatio <= this.intRatio_Maximum))
                    {
                        this.intRatio.Value = this.wm_data.wmImage_03.wmImageRatio;
                    }
                    else
                    {
                        this.intRatio.Value = this.intRatio_default;
                    }
                    this.setCboWMPosition(WatermarkType.Image, this.wm_data.wmImage_03.wmImagePosition);
                    if ((this.wm_data.wmImage_03.wmImageDensity >= this.intTransparentImage_Minimum) && (this.wm_data.wmImage_03.wmImageDensity <= this.intTransparentImage_Maximum))
                    {
                        this.intTransparentImage.Value = 100 - this.wm_data.wmImage_03.wmImageDensity;
                    }
                    else
                    {
                        this.intTransparentImage.Value = this.intTransparentImage_default;
                    }
                }
                else
                {
                    // Slot 4 is the last candidate; any other tab name leaves the controls as they
                    // were.
                    if (szTabName == this.WM_Image_04.Name.ToString())
                    {
                        if (this.wm_data.wmImage_04.isUsed == 1)
                        {
                            this.chkIsUseWM_Image.Checked = true;
                        }
                        else
                        {
                            this.chkIsUseWM_Image.Checked = false;
                        }
                        if (this.wm_data.wmImage_04.wmImage == null)
                        {
                            this.txtImageSource.Text = "";
                            this.picImage.Image = null;
                        }
                        else
                        {
                            this.txtImageSource.Text = this.wm_data.wmImage_04.wmImage;
                            this.picImage.Image = null;
                            try
                            {
                                this.SetPictureboxImage(this.picImage, this.wm_data.wmImage_04.wmImage);
                            }
                            catch (Exception)
                            {
                                this.picImage.Image = null;
                            }
                        }
                        if (this.picImage.Image == null)
                        {
                            this.cmdDeleteImage.Visible = false;
                        }
                        else
                        {
                            this.cmdDeleteImage.Visible = true;
                        }
                        if ((this.wm_data.wmImage_04.wmImagePosition_x >= this.intLeft_Minimum) && (this.wm_data.wmImage_04.wmImagePosition_x <= this.intLeft_Maximum))
                        {
                            this.intLeftImage.Value = this.wm_data.wmImage_04.wmImagePosition_x;
                        }
                        else
                        {
                            this.intLeftImage.Value = this.intLeft_default;
                        }
                        if ((this.wm_data.wmImage_04.wmImagePosition_y >= this.intTop_Minimum) && (this.wm_data.wmImage_04.wmImagePosition_y <= this.intTop_Maximum))
                        {
                            this.intTopImage.Value = this.wm_data.wmImage_04.wmImagePosition_y;
                        }
                        else
                        {
                            this.intTopImage.Value = this.intTop_default;
                        }
                        if ((this.wm_data.wmImage_04.wmImageRatio >= this.intRatio_Minimum) && (this.wm_data.wmImage_04.wmImageRatio <= this.intRatio_Maximum))
                        {
                            this.intRatio.Value = this.wm_data.wmImage_04.wmImageRatio;
                        }
                        else
                        {
                            this.intRatio.Value = this.intRatio_default;
                        }
                        this.setCboWMPosition(WatermarkType.Image, this.wm_data.wmImage_04.wmImagePosition);
                        if ((this.wm_data.wmImage_04.wmImageDensity >= this.intTransparentImage_Minimum) && (this.wm_data.wmImage_04.wmImageDensity <= this.intTransparentImage_Maximum))
                        {
                            this.intTransparentImage.Value = 100 - this.wm_data.wmImage_04.wmImageDensity;
                        }
                        else
                        {
                            this.intTransparentImage.Value = this.intTransparentImage_default;
                        }
                    }
                }
            }
            // Passing null sender and args runs the checkbox handler only to refresh dependent
            // controls after the checkbox was set in code.
            this.chkIsUseWM_Image_ToggleStateChanged(null, null);
        }

        /// <summary>
        /// Copies the QR controls into wm_data.wmQRCode. The unit is stored 1-based from the
        /// combo's index. The size is stored twice: once as tenths of the chosen unit, and once
        /// converted to twips. Index 0 is multiplied by 1440, the number of twips per inch. Index 1
        /// is multiplied by 1440 and divided by 2.54, treating the value as centimetres. Any other
        /// index falls back to the inch formula.
        /// </summary>
        private void SaveToTemporaryWMQRCode()
        {
            this.wm_data.wmQRCode.isUsed = this.chkIsUseQRCode.Checked ? 1 : 0;
            this.wm_data.wmQRCode.wmQRText = this.txtQRCode.Text.Trim();
            this.wm_data.wmQRCode.wmQRPosition = (int)this.l_dwWMPosition_QR;
            this.wm_data.wmQRCode.wmQRPosition_x = (int)this.intLeftQR.Value;
            this.wm_data.wmQRCode.wmQRPosition_y = (int)this.intTopQR.Value;
            // The density is stored inverted, as with the image slots: transparency 25 is saved as
            // density 75.
            this.wm_data.wmQRCode.wmQRDensity = 100 - ((int)this.intQRTransparent.Value);
            // With no selection, SelectedIndex is -1 and the stored unit becomes 0.
            this.wm_data.wmQRCode.wmQRUnit = this.cboUnit.SelectedIndex + 1;
            // The size is kept as an integer count of tenths: 2.5 becomes 25. The cast truncates
            // finer fractions, so 1.25 becomes 12.
            this.wm_data.wmQRCode.wmQRUnitSize = (int)(this.intQRSize.Value * 10M);
            if (this.cboUnit.SelectedIndex == 0)
            {
                // Inch example: 1.5 × 1440 = 2160 twips.
                this.wm_data.wmQRCode.wmQRTwipSize = (int)((((float)this.intQRSize.Value) * 1440d));
            }
            else
            {
                if (this.cboUnit.SelectedIndex == 1)
                {
                    // Centimetre example: 2.5 × 1440 / 2.54 ≈ 1417.3. The int cast truncates this
                    // to 1417.
                    this.wm_data.wmQRCode.wmQRTwipSize = (int)(((((float)this.intQRSize.Value) * 1440d) / 2.54));
                }
                else
                {
                    this.wm_data.wmQRCode.wmQRTwipSize = (int)((((float)this.intQRSize.Value) * 1440d));
                }
            }
        }

        /// <summary>
        /// Restores the QR controls from wm_data.wmQRCode. The position, the offsets and the
        /// density are clamped to their bounds or replaced by defaults. The unit index is rebuilt
        /// from the 1-based stored unit. wmQRTwipSize is not read here; SaveToTemporaryWMQRCode
        /// recomputes it from the unit and size.
        /// </summary>
        private void ShowFromTemporaryWMQRCode()
        {
            if (this.wm_data.wmQRCode.isUsed == 1)
            {
                this.chkIsUseQRCode.Checked = true;
            }
            else
            {
                this.chkIsUseQRCode.Checked = false;
            }
            // A null text shows as an empty box, so saving again stores an empty string instead of
            // null.
            if (this.wm_data.wmQRCode.wmQRText == null)
            {
                this.txtQRCode.Text = "";
            }
            else
            {
                this.txtQRCode.Text = this.wm_data.wmQRCode.wmQRText;
            }
            this.setCboWMPosition(WatermarkType.QRCode, this.wm_data.wmQRCode.wmQRPosition);
            if ((this.wm_data.wmQRCode.wmQRPosition_x >= this.intLeft_Minimum) && (this.wm_data.wmQRCode.wmQRPosition_x <= this.intLeft_Maximum))
            {
                this.intLeftQR.Value = this.wm_data.wmQRCode.wmQRPosition_x;
            }
            else
            {
                this.intLeftQR.Value = this.intLeft_default;
            }
            if ((this.wm_data.wmQRCode.wmQRPosition_y >= this.intTop_Minimum) && (this.wm_data.wmQRCode.wmQRPosition_y <= this.intTop_Maximum))
            {
                this.intTopQR.Value = this.wm_data.wmQRCode.wmQRPosition_y;
            }
            else
            {
                this.intTopQR.Value = this.intTop_default;
            }
            // The density is range-checked against the transparency bounds and then inverted for
            // display (density 75 shows as 25). Out of range, the transparency default is shown as
            // is.
            if ((this.wm_data.wmQRCode.wmQRDensity >= this.intQRTransparent_Minimum) && (this.wm_data.wmQRCode.wmQRDensity <= this.intQRTransparent_Maximum))
            {
                this.intQRTransparent.Value = 100 - this.wm_data.wmQRCode.wmQRDensity;
            }
            else
            {
                this.intQRTransparent.Value = this.intQRTransparent_default;
            }
            try
            {
                // Stored unit 1 selects index 0 and unit 2 selects index 1. If assigning the index
                // throws, the first entry is selected instead.
                this.cboUnit.SelectedIndex = this.wm_data.wmQRCode.wmQRUnit - 1;
            }
            catch (Exception)
            {
                this.cboUnit.SelectedIndex = 0;
            }
            // The stored tenths are divided back into a decimal: 25 shows as 2.5. This value is
            // assigned without a range check.
            this.intQRSize.Value = this.wm_data.wmQRCode.wmQRUnitSize / 10M;
            // Called with null arguments only to refresh the enabled state of the QR controls to
            // match the checkbox.
            this.chkIsUseQRCode_ToggleStateChanged(null, null);
        }

        /// <summary>
        /// Stores the process-filter mode and both process lists. Mode 1 is stored when the allow
        /// option is checked; every other case stores 2. Each grid's first-column values are joined
        /// with '|', and empty strings are skipped: rows "a.exe", "", "b.exe" give "a.exe|b.exe".
        /// The file include and exclude lists are always reset to empty strings here.
        /// </summary>
        private void SaveToTemporaryWMProcess()
        {
            this.wm_data.wmProcessType = this.optBasedOnAllow.IsChecked ? 1 : 2;
            string str = "";
            string str2 = "";
            // The accumulator str2 starts empty, so the first non-empty name is taken as is and
            // later names are prefixed with '|'.
            for (int i = 0; i < this.gridAllow.Rows.Count; i++)
            {
                str = (string)this.gridAllow.Rows[i].Cells[0].Value;
                if (str.Length > 0)
                {
                    if (str2.Length == 0)
                    {
                        str2 = str;
                    }
                    else
                    {
                        str2 = str2 + "|" + str;
                    }
                }
            }
            this.wm_data.wmIncludeProcess = str2;
            // Both work strings are reset so the disallow list does not inherit text from the
            // allow list.
            str = "";
            str2 = "";
            for (int j = 0; j < this.gridDisallow.Rows.Count; j++)
            {
                str = (string)this.gridDisallow.Rows[j].Cells[0].Value;
                if (str.Length > 0)
                {
                    if (str2.Length == 0)
                    {
                        str2 = str;
                    }
                    else
                    {
                        str2 = str2 + "|" + str;
                    }
                }
            }
            this.wm_data.wmExcludeProcess = str2;
            // Any stored file filter is discarded on every save, so these two fields never keep a
            // value set elsewhere.
            this.wm_data.wmIncludeFile = "";
            this.wm_data.wmExcludeFile = "";
        }

        /// <summary>
        /// Restores the filter mode and rebuilds both process grids from the '|'-joined strings. A
        /// mode of 1 selects the allow option; any other value selects disallow. Empty pieces
        /// produced by the split are dropped, so "a||b" gives two rows. A null list leaves its grid
        /// empty. The first row becomes current when any exist. Finally, the controls for both
        /// lists are enabled or disabled to match.
        /// </summary>
        private void ShowFromTemporaryWMProcess()
        {
            string[] strArray;
            if (this.wm_data.wmProcessType == 1)
            {
                this.optBasedOnAllow.IsChecked = true;
            }
            else
            {
                this.optBasedOnDisallow.IsChecked = true;
            }
            // The grid is cleared before filling so rows from an earlier load are not duplicated.
            this.gridAllow.Rows.Clear();
            this.gridAllow.ClearSelection();
            if (this.wm_data.wmIncludeProcess != null)
            {
                strArray = this.wm_data.wmIncludeProcess.Split(new char[] { '|' });
                // BeginUpdate and EndUpdate bracket the inserts so the grid refreshes once instead
                // of once per row.
                this.gridAllow.BeginUpdate();
                foreach (string str in strArray)
                {
                    if (str.Length > 0)
                    {
                        this.gridAllow.Rows.Add(new object[] { str });
                    }
                }
                this.gridAllow.EndUpdate();
                if (this.gridAllow.Rows.Count > 0)
                {
                    // Making the first row current gives later edit or delete actions a row to
                    // work on.
                    this.gridAllow.CurrentRow = this.gridAllow.Rows[0];
                }
            }
            this.gridDisallow.Rows.Clear();
            this.gridDisallow.ClearSelection();
            if (this.wm_data.wmExcludeProcess != null)
            {
                strArray = this.wm_data.wmExcludeProcess.Split(new char[] { '|' });
                this.gridDisallow.BeginUpdate();
                foreach (string str in strArray)
                {
                    if (str.Length > 0)
                    {
                        this.gridDisallow.Rows.Add(new object[] { str });
                    }
                }
                this.gridDisallow.EndUpdate();
                if (this.gridDisallow.Rows.Count > 0)
                {
                    this.gridDisallow.CurrentRow = this.gridDisallow.Rows[0];
                }
            }
            // Both list states are refreshed; each call handles one ActionType.
            this.EnableDisableControls_Process(clsCommon.main.ActionType.allow);
            this.EnableDisableControls_Process(clsCommon.main.ActionType.disallow);
        }

        /// <summary>
        /// Maps the three option buttons to codes: Always gives 0, Ask gives 1 and Ignore gives 2.
        /// When none of them is checked, wmHowTo keeps its previous value.
        /// </summary>
        private void SaveToTemporaryWMHowTo()
        {
            if (this.optAlways.IsChecked)
            {
                this.wm_data.wmHowTo = 0;
            }
            else
            {
                if (this.optAsk.IsChecked)
                {
                    this.wm_data.wmHowTo = 1;
                }
                else
                {
                    if (this.optIgnore.IsChecked)
                    {
                        this.wm_data.wmHowTo = 2;
                    }
                }
            }
        }

        /// <summary>
        /// Always is checked first, so a stored value outside 0 to 2 still leaves Always checked.
        /// Values 1 and 2 then check Ask or Ignore.
        /// </summary>
        private void ShowFromTemporaryWMHowTo()
        {
            this.optAlways.IsChecked = true;
            if (this.wm_data.wmHowTo == 0)
            {
                this.optAlways.IsChecked = true;
            }
            if (this.wm_data.wmHowTo == 1)
            {
                this.optAsk.IsChecked = true;
            }
            if (this.wm_data.wmHowTo == 2)
            {
                this.optIgnore.IsChecked = true;
            }
        }

        /// <summary>
        /// Loads an image file into a picture box and sets the box to null on any failure. The file
        /// is opened into a temporary Bitmap, copied into a new Bitmap, and the temporary one is
        /// disposed by the using block. A GDI+ bitmap built from a file keeps that file open while
        /// it lives, so the copy lets the file be released while the preview stays on screen.
        /// </summary>
        private void SetPictureboxImage(PictureBox ctrlPic, string szFileName)
        {
            try
            {
                using (Bitmap bitmap = new Bitmap(szFileName))
                {
                    ctrlPic.Image = new Bitmap(bitmap);
                }
            }
            catch (Exception)
            {
                ctrlPic.Image = null;
            }
        }

        /// <summary>
        /// Fills wm_data with starting values. The watermark type, page and TwipOrRatio are set to
        /// 1, and HowTo is set to 0, which ShowFromTemporaryWMHowTo shows as the Always option.
        /// Each of the four image slots and four text slots is marked used with empty content,
        /// default ratio or font settings, zero offsets and density = 100 − the default
        /// transparency. The QR size depends on the interface language. The process lists start
        /// empty in mode 2.
        /// </summary>
        private void InitializeWatermark()
        {
            this.wm_data.wmType = 1;
            this.wm_data.wmPage = 1;
            this.wm_data.wmTwipOrRatio = 1;
            this.wm_data.wmHowTo = 0;
            this.wm_data.wmImage_01.isUsed = 1;
            this.wm_data.wmImage_01.wmImage = "";
            this.wm_data.wmImage_01.wmImageRatio = this.intRatio_default;
            // Image slots start with position code 9, text slots with 14 and the QR code with 13.
            // These codes are later passed to setCboWMPosition.
            this.wm_data.wmImage_01.wmImagePosition = 9;
            this.wm_data.wmImage_01.wmImagePosition_x = 0;
            this.wm_data.wmImage_01.wmImagePosition_y = 0;
            this.wm_data.wmImage_01.wmImageDensity = 100 - this.intTransparentImage_default;
            this.wm_data.wmImage_02.isUsed = 1;
            this.wm_data.wmImage_02.wmImage = "";
            this.wm_data.wmImage_02.wmImageRatio = this.intRatio_default;
            this.wm_data.wmImage_02.wmImagePosition = 9;
            this.wm_data.wmImage_02.wmImagePosition_x = 0;
            this.wm_data.wmImage_02.wmImagePosition_y = 0;
            this.wm_data.wmImage_02.wmImageDensity = 100 - this.intTransparentImage_default;
            this.wm_data.wmImage_03.isUsed = 1;
            this.wm_data.wmImage_03.wmImage = "";
            this.wm_data.wmImage_03.wmImageRatio = this.intRatio_default;
            this.wm_data.wmImage_03.wmImagePosition = 9;
            this.wm_data.wmImage_03.wmImagePosition_x = 0;
            this.wm_data.wmImage_03.wmImagePosition_y = 0;
            this.wm_data.wmImage_03.wmImageDensity = 100 - this.intTransparentImage_default;
            this.wm_data.wmImage_04.isUsed = 1;
            this.wm_data.wmImage_04.wmImage = "";
            this.wm_data.wmImage_04.wmImageRatio = this.intRatio_default;
            this.wm_data.wmImage_04.wmImagePosition = 9;
            this.wm_data.wmImage_04.wmImagePosition_x = 0;
            this.wm_data.wmImage_04.wmImagePosition_y = 0;
            this.wm_data.wmImage_04.wmImageDensity = 100 - this.intTransparentImage_default;
            this.wm_data.wmText_01.isUsed = 1;
            this.wm_data.wmText_01.wmText = "";
            this.wm_data.wmText_01.wmTextFontName = this.szDefaultFont;
            this.wm_data.wmText_01.wmTextFontSize = this.intFontSize_default;
            this.wm_data.wmText_01.wmTextStyle = 0;
            // Color.FromArgb with three arguments means red, green, blue with full alpha, so the
            // default text colour is red 128, green 0, blue 0, stored as its packed ARGB int.
            this.wm_data.wmText_01.wmTextColor = Color.FromArgb(0x80, 0, 0).ToArgb();
            this.wm_data.wmText_01.wmTextAngle = this.intAngle_default;
            this.wm_data.wmText_01.wmTextPosition = 14;
            this.wm_data.wmText_01.wmTextPosition_x = 0;
            this.wm_data.wmText_01.wmTextPosition_y = 0;
            // Text density uses the text transparency default, a separate field from the image
            // default.
            this.wm_data.wmText_01.wmTextDensity = 100 - this.intTransparent_default;
            this.wm_data.wmText_01.wmBorderWidth = 0;
            this.wm_data.wmText_01.wmBorderColor = 0;
            this.wm_data.wmText_01.wmBorderStyle = 0;
            this.wm_data.wmText_01.wmTextAlign = 0;
            this.wm_data.wmText_02.isUsed = 1;
            this.wm_data.wmText_02.wmText = "";
            this.wm_data.wmText_02.wmTextFontName = this.szDefaultFont;
            this.wm_data.wmText_02.wmTextFontSize = this.intFontSize_default;
            this.wm_data.wmText_02.wmTextStyle = 0;
            this.wm_data.wmText_02.wmTextColor = Color.FromArgb(0x80, 0, 0).ToArgb();
            this.wm_data.wmText_02.wmTextAngle = this.intAngle_default;
            this.wm_data.wmText_02.wmTextPosition = 14;
            this.wm_data.wmText_02.wmTextPosition_x = 0;
            this.wm_data.wmText_02.wmTextPosition_y = 0;
            this.wm_data.wmText_02.wmTextDensity = 100 - this.intTransparent_default;
            this.wm_data.wmText_02.wmBorderWidth = 0;
            this.wm_data.wmText_02.wmBorderColor = 0;
            this.wm_data.wmText_02.wmBorderStyle = 0;
            this.wm_data.wmText_02.wmTextAlign = 0;
            this.wm_data.wmText_03.isUsed = 1;
            this.wm_data.wmText_03.wmText = "";
            this.wm_data.wmText_03.wmTextFontName = this.szDefaultFont;
            this.wm_data.wmText_03.wmTextFontSize = this.intFontSize_default;
            this.wm_data.wmText_03.wmTextStyle = 0;
            this.wm_data.wmText_03.wmTextColor = Color.FromArgb(0x80, 0, 0).ToArgb();
            this.wm_data.wmText_03.wmTextAngle = this.intAngle_default;
            this.wm_data.wmText_03.wmTextPosition = 14;
            this.wm_data.wmText_03.wmTextPosition_x = 0;
            this.wm_data.wmText_03.wmTextPosition_y = 0;
            this.wm_data.wmText_03.wmTextDensity = 100 - this.intTransparent_default;
            this.wm_data.wmText_03.wmBorderWidth = 0;
            this.wm_data.wmText_03.wmBorderColor = 0;
            this.wm_data.wmText_03.wmBorderStyle = 0;
            this.wm_data.wmText_03.wmTextAlign = 0;
            this.wm_data.wmText_04.isUsed = 1;
            this.wm_data.wmText_04.wmText = "";
            this.wm_data.wmText_04.wmTextFontName = this.szDefaultFont;
            this.wm_data.wmText_04.wmTextFontSize = this.intFontSize_default;
            this.wm_data.wmText_04.wmTextStyle = 0;
            this.wm_data.wmText_04.wmTextColor = Color.FromArgb(0x80, 0, 0).ToArgb();
            this.wm_data.wmText_04.wmTextAngle = this.intAngle_default;
            this.wm_data.wmText_04.wmTextPosition = 14;
            this.wm_data.wmText_04.wmTextPosition_x = 0;
            this.wm_data.wmText_04.wmTextPosition_y = 0;
            this.wm_data.wmText_04.wmTextDensity = 100 - this.intTransparent_default;
            this.wm_data.wmText_04.wmBorderWidth = 0;
            this.wm_data.wmText_04.wmBorderColor = 0;
            this.wm_data.wmText_04.wmBorderStyle = 0;
            this.wm_data.wmText_04.wmTextAlign = 0;
            this.wm_data.wmQRCode.isUsed = 1;
            this.wm_data.wmQRCode.wmQRText = "";
            this.wm_data.wmQRCode.wmQRPosition = 13;
            this.wm_data.wmQRCode.wmQRPosition_x = 0;
            this.wm_data.wmQRCode.wmQRPosition_y = 0;
            this.wm_data.wmQRCode.wmQRDensity = 100 - this.intQRTransparent_default;
            // English uses unit 1, which SaveToTemporaryWMQRCode treats as inches: a size of 10
            // tenths is 1.0 inch, and 0x5a0 is 1440 twips. Every other language uses unit 2,
            // centimetres: 1.0 cm, with 0x237 = 567 twips, about 1440 / 2.54.
            if (clsLang.clsLang.g_LanguageCode == "en")
            {
                this.wm_data.wmQRCode.wmQRUnit = 1;
                this.wm_data.wmQRCode.wmQRUnitSize = 10;
                this.wm_data.wmQRCode.wmQRTwipSize = 0x5a0;
            }
            else
            {
                this.wm_data.wmQRCode.wmQRUnit = 2;
                this.wm_data.wmQRCode.wmQRUnitSize = 10;
                this.wm_data.wmQRCode.wmQRTwipSize = 0x237;
            }
            // Mode 2 restores as the disallow option, with both process lists and both file lists
            // empty.
            this.wm_data.wmProcessType = 2;
            this.wm_data.wmIncludeProcess = "";
            this.wm_data.wmExcludeProcess = "";
            this.wm_data.wmIncludeFile = "";
            this.wm_data.wmExcludeFile = "";
        }
    }
}
