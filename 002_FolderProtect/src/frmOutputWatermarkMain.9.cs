/*
 * Serializes the watermark settings held in wm_data into one JSON object written as a single UTF-8
 * line to the given path, replacing any existing file. The method deletes the old file and builds
 * the text by concatenation in a fixed order: global options, four image slots, four text slots,
 * the QR code, then process and file filters. It writes the text, then confirms the file exists.
 * Text settings go through refCommon.ConvertToJSON and are quoted, while every other setting is
 * written unquoted via ToString. If the file is missing afterwards, the method reports the error
 * through a message box and the log and returns false.
 */
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;

using Telerik.WinControls.PdfViewer;


using Telerik.WinControls;
using Telerik.WinControls.Localization;
using Telerik.WinControls.Themes;


using Microsoft.Win32;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {

        //Create JSON file for WATERMARK.
        private bool CreateJSONFileForWatermark( string szJsonFile )
        {
            // Accumulates the whole JSON object before anything is written, so the file receives
            // exactly one WriteLine call and a single line of text.
            string      szData    = "";
            // Result flag; it is set to true only after the file is confirmed to exist on disk.
            bool        bIsCreated = false;
            // Holds the localized error text, used only on the failure path at the end.
            string      szMsg = "";

            //1. Delete file
            if (System.IO.File.Exists(szJsonFile))
            {
                // The writer below opens in append mode, so deleting first is what keeps an old
                // object from remaining ahead of the new one. A failure here (locked file, no
                // permission) throws out of the method instead of reaching the false return.
                System.IO.File.Delete(szJsonFile);
            }

            //2. Create file
            using (System.IO.StreamWriter wFile = new System.IO.StreamWriter(szJsonFile, true, System.Text.Encoding.UTF8))
            {
                // The opening brace is matched by the single closing brace added after the last
                // key, so every key added in between must end with a comma except the final one.
                szData = "{";
                // Non-string values are inserted bare, in whatever form ToString gives them; for
                // example a wmType of 2 appends  "wmType" : 2,  to the text.
                szData = szData + " \"wmType\" : " + wm_data.wmType.ToString() + ", "; 
                szData = szData + " \"wmPage\" : " + wm_data.wmPage.ToString() + ", ";

                // The key order here is the order in the file; anything reading this JSON by key
                // is unaffected, but anything reading it by position would need to follow this
                // sequence.
                szData = szData + " \"wmTwipOrRatio\" : " + wm_data.wmTwipOrRatio.ToString() + ", ";
                szData = szData + " \"wmHowTo\" : " + wm_data.wmHowTo.ToString() + ", ";
                
                // Image 1
                szData = szData + " \"Img01_isUsed\" : " + wm_data.wmImage_01.isUsed.ToString() + ", ";
                // The image value is the only string in this slot, so it alone passes through
                // ConvertToJSON and sits between literal quote characters; the other six image
                // keys are unquoted.
                szData = szData + " \"Img01_wmImage\" : \"" + refCommon.ConvertToJSON(wm_data.wmImage_01.wmImage) + "\", ";
                // Each image slot writes the same seven keys, and only the prefix (Img01 to Img04)
                // changes, so a new image property has to be added to all four blocks to keep them
                // aligned.
                szData = szData + " \"Img01_wmImageRatio\" : " + wm_data.wmImage_01.wmImageRatio.ToString() + ", ";
                szData = szData + " \"Img01_wmImagePosition\" : " + wm_data.wmImage_01.wmImagePosition.ToString() + ", ";
                szData = szData + " \"Img01_wmImagePosition_x\" : " + wm_data.wmImage_01.wmImagePosition_x.ToString() + ", ";
                szData = szData + " \"Img01_wmImagePosition_y\" : " + wm_data.wmImage_01.wmImagePosition_y.ToString() + ", ";
                szData = szData + " \"Img01_wmImageDensity\" : " + wm_data.wmImage_01.wmImageDensity.ToString() + ", ";

                // Image 2
                szData = szData + " \"Img02_isUsed\" : " + wm_data.wmImage_02.isUsed.ToString() + ", ";
                // Second image slot, written whether or not isUsed is set; the isUsed value is
                // stored alongside the settings instead of being used to skip the block.
                szData = szData + " \"Img02_wmImage\" : \"" + refCommon.ConvertToJSON(wm_data.wmImage_02.wmImage) + "\", ";
                szData = szData + " \"Img02_wmImageRatio\" : " + wm_data.wmImage_02.wmImageRatio.ToString() + ", ";
                szData = szData + " \"Img02_wmImagePosition\" : " + wm_data.wmImage_02.wmImagePosition.ToString() + ", ";
                szData = szData + " \"Img02_wmImagePosition_x\" : " + wm_data.wmImage_02.wmImagePosition_x.ToString() + ", ";
                szData = szData + " \"Img02_wmImagePosition_y\" : " + wm_data.wmImage_02.wmImagePosition_y.ToString() + ", ";
                szData = szData + " \"Img02_wmImageDensity\" : " + wm_data.wmImage_02.wmImageDensity.ToString() + ", ";

                // Image 3
                szData = szData + " \"Img03_isUsed\" : " + wm_data.wmImage_03.isUsed.ToString() + ", ";
                // Third image slot, the same seven keys with the Img03 prefix.
                szData = szData + " \"Img03_wmImage\" : \"" + refCommon.ConvertToJSON(wm_data.wmImage_03.wmImage) + "\", ";
                szData = szData + " \"Img03_wmImageRatio\" : " + wm_data.wmImage_03.wmImageRatio.ToString() + ", ";
                szData = szData + " \"Img03_wmImagePosition\" : " + wm_data.wmImage_03.wmImagePosition.ToString() + ", ";
                szData = szData + " \"Img03_wmImagePosition_x\" : " + wm_data.wmImage_03.wmImagePosition_x.ToString() + ", ";
                szData = szData + " \"Img03_wmImagePosition_y\" : " + wm_data.wmImage_03.wmImagePosition_y.ToString() + ", ";
                szData = szData + " \"Img03_wmImageDensity\" : " + wm_data.wmImage_03.wmImageDensity.ToString() + ", ";

                // Image 4
                szData = szData + " \"Img04_isUsed\" : " + wm_data.wmImage_04.isUsed.ToString() + ", ";
                // Fourth and last image slot; the text slots follow directly after it.
                szData = szData + " \"Img04_wmImage\" : \"" + refCommon.ConvertToJSON(wm_data.wmImage_04.wmImage) + "\", ";
                szData = szData + " \"Img04_wmImageRatio\" : " + wm_data.wmImage_04.wmImageRatio.ToString() + ", ";
                szData = szData + " \"Img04_wmImagePosition\" : " + wm_data.wmImage_04.wmImagePosition.ToString() + ", ";
                szData = szData + " \"Img04_wmImagePosition_x\" : " + wm_data.wmImage_04.wmImagePosition_x.ToString() + ", ";
                szData = szData + " \"Img04_wmImagePosition_y\" : " + wm_data.wmImage_04.wmImagePosition_y.ToString() + ", ";
                szData = szData + " \"Img04_wmImageDensity\" : " + wm_data.wmImage_04.wmImageDensity.ToString() + ", ";

                // Text 1
                szData = szData + " \"Text01_isUsed\" : " + wm_data.wmText_01.isUsed.ToString() + ", ";
                // Text content and font name are the two quoted strings in each text slot; size,
                // style, color, angle, position, density, border and alignment are all written
                // unquoted via ToString.
                szData = szData + " \"Text01_wmText\" : \"" + refCommon.ConvertToJSON( wm_data.wmText_01.wmText ) + "\", ";
                szData = szData + " \"Text01_wmTextFontName\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_01.wmTextFontName) + "\", ";
                // Each text slot contributes fifteen keys, from isUsed through wmTextAlign, and
                // the Text01 to Text04 blocks differ only in their prefix and in which wm_data
                // member they read.
                szData = szData + " \"Text01_wmTextFontSize\" : " + wm_data.wmText_01.wmTextFontSize.ToString() + ", ";
                szData = szData + " \"Text01_wmTextStyle\" : " + wm_data.wmText_01.wmTextStyle.ToString() + ", ";
                szData = szData + " \"Text01_wmTextColor\" : " + wm_data.wmText_01.wmTextColor.ToString() + ", ";
                szData = szData + " \"Text01_wmTextAngle\" : " + wm_data.wmText_01.wmTextAngle.ToString() + ", ";
                szData = szData + " \"Text01_wmTextPosition\" : " + wm_data.wmText_01.wmTextPosition.ToString() + ", ";
                szData = szData + " \"Text01_wmTextPosition_x\" : " + wm_data.wmText_01.wmTextPosition_x.ToString() + ", ";
                szData = szData + " \"Text01_wmTextPosition_y\" : " + wm_data.wmText_01.wmTextPosition_y.ToString() + ", ";
                szData = szData + " \"Text01_wmTextDensity\" : " + wm_data.wmText_01.wmTextDensity.ToString() + ", ";
                // Border width, color and style belong to the same text slot and use the same
                // Text01 prefix as its font settings.
                szData = szData + " \"Text01_wmBorderWidth\" : " + wm_data.wmText_01.wmBorderWidth.ToString() + ", ";
                szData = szData + " \"Text01_wmBorderColor\" : " + wm_data.wmText_01.wmBorderColor.ToString() + ", ";
                szData = szData + " \"Text01_wmBorderStyle\" : " + wm_data.wmText_01.wmBorderStyle.ToString() + ", ";
                szData = szData + " \"Text01_wmTextAlign\" : " + wm_data.wmText_01.wmTextAlign.ToString() + ", ";

                // Text 2
                szData = szData + " \"Text02_isUsed\" : " + wm_data.wmText_02.isUsed.ToString() + ", ";
                // Second text slot, mirroring the first key for key.
                szData = szData + " \"Text02_wmText\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_02.wmText) + "\", ";
                szData = szData + " \"Text02_wmTextFontName\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_02.wmTextFontName) + "\", ";
                szData = szData + " \"Text02_wmTextFontSize\" : " + wm_data.wmText_02.wmTextFontSize.ToString() + ", ";
                szData = szData + " \"Text02_wmTextStyle\" : " + wm_data.wmText_02.wmTextStyle.ToString() + ", ";
                szData = szData + " \"Text02_wmTextColor\" : " + wm_data.wmText_02.wmTextColor.ToString() + ", ";
                szData = szData + " \"Text02_wmTextAngle\" : " + wm_data.wmText_02.wmTextAngle.ToString() + ", ";
                szData = szData + " \"Text02_wmTextPosition\" : " + wm_data.wmText_02.wmTextPosition.ToString() + ", ";
                szData = szData + " \"Text02_wmTextPosition_x\" : " + wm_data.wmText_02.wmTextPosition_x.ToString() + ", ";
                szData = szData + " \"Text02_wmTextPosition_y\" : " + wm_data.wmText_02.wmTextPosition_y.ToString() + ", ";
                szData = szData + " \"Text02_wmTextDensity\" : " + wm_data.wmText_02.wmTextDensity.ToString() + ", ";
                szData = szData + " \"Text02_wmBorderWidth\" : " + wm_data.wmText_02.wmBorderWidth.ToString() + ", ";
                szData = szData + " \"Text02_wmBorderColor\" : " + wm_data.wmText_02.wmBorderColor.ToString() + ", ";
                szData = szData + " \"Text02_wmBorderStyle\" : " + wm_data.wmText_02.wmBorderStyle.ToString() + ", ";
                szData = szData + " \"Text02_wmTextAlign\" : " + wm_data.wmText_02.wmTextAlign.ToString() + ", ";

                // Text 3
                szData = szData + " \"Text03_isUsed\" : " + wm_data.wmText_03.isUsed.ToString() + ", ";
                // Third text slot, again the same fifteen keys with the Text03 prefix.
                szData = szData + " \"Text03_wmText\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_03.wmText) + "\", ";
                szData = szData + " \"Text03_wmTextFontName\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_03.wmTextFontName) + "\", ";
                szData = szData + " \"Text03_wmTextFontSize\" : " + wm_data.wmText_03.wmTextFontSize.ToString() + ", ";
                szData = szData + " \"Text03_wmTextStyle\" : " + wm_data.wmText_03.wmTextStyle.ToString() + ", ";
                szData = szData + " \"Text03_wmTextColor\" : " + wm_data.wmText_03.wmTextColor.ToString() + ", ";
                szData = szData + " \"Text03_wmTextAngle\" : " + wm_data.wmText_03.wmTextAngle.ToString() + ", ";
                szData = szData + " \"Text03_wmTextPosition\" : " + wm_data.wmText_03.wmTextPosition.ToString() + ", ";
                szData = szData + " \"Text03_wmTextPosition_x\" : " + wm_data.wmText_03.wmTextPosition_x.ToString() + ", ";
                szData = szData + " \"Text03_wmTextPosition_y\" : " + wm_data.wmText_03.wmTextPosition_y.ToString() + ", ";
                szData = szData + " \"Text03_wmTextDensity\" : " + wm_data.wmText_03.wmTextDensity.ToString() + ", ";
                szData = szData + " \"Text03_wmBorderWidth\" : " + wm_data.wmText_03.wmBorderWidth.ToString() + ", ";
                szData = szData + " \"Text03_wmBorderColor\" : " + wm_data.wmText_03.wmBorderColor.ToString() + ", ";
                szData = szData + " \"Text03_wmBorderStyle\" : " + wm_data.wmText_03.wmBorderStyle.ToString() + ", ";
                szData = szData + " \"Text03_wmTextAlign\" : " + wm_data.wmText_03.wmTextAlign.ToString() + ", ";

                // Text 4
                szData = szData + " \"Text04_isUsed\" : " + wm_data.wmText_04.isUsed.ToString() + ", ";
                // Fourth text slot, the last of the repeated text blocks before the QR code
                // settings.
                szData = szData + " \"Text04_wmText\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_04.wmText) + "\", ";
                szData = szData + " \"Text04_wmTextFontName\" : \"" + refCommon.ConvertToJSON(wm_data.wmText_04.wmTextFontName) + "\", ";
                szData = szData + " \"Text04_wmTextFontSize\" : " + wm_data.wmText_04.wmTextFontSize.ToString() + ", ";
                szData = szData + " \"Text04_wmTextStyle\" : " + wm_data.wmText_04.wmTextStyle.ToString() + ", ";
                szData = szData + " \"Text04_wmTextColor\" : " + wm_data.wmText_04.wmTextColor.ToString() + ", ";
                szData = szData + " \"Text04_wmTextAngle\" : " + wm_data.wmText_04.wmTextAngle.ToString() + ", ";
                szData = szData + " \"Text04_wmTextPosition\" : " + wm_data.wmText_04.wmTextPosition.ToString() + ", ";
                szData = szData + " \"Text04_wmTextPosition_x\" : " + wm_data.wmText_04.wmTextPosition_x.ToString() + ", ";
                szData = szData + " \"Text04_wmTextPosition_y\" : " + wm_data.wmText_04.wmTextPosition_y.ToString() + ", ";
                szData = szData + " \"Text04_wmTextDensity\" : " + wm_data.wmText_04.wmTextDensity.ToString() + ", ";
                szData = szData + " \"Text04_wmBorderWidth\" : " + wm_data.wmText_04.wmBorderWidth.ToString() + ", ";
                szData = szData + " \"Text04_wmBorderColor\" : " + wm_data.wmText_04.wmBorderColor.ToString() + ", ";
                szData = szData + " \"Text04_wmBorderStyle\" : " + wm_data.wmText_04.wmBorderStyle.ToString() + ", ";
                szData = szData + " \"Text04_wmTextAlign\" : " + wm_data.wmText_04.wmTextAlign.ToString() + ", ";

                // QRCode.
                szData = szData + " \"QRCode_isUsed\" : " + wm_data.wmQRCode.isUsed.ToString() + ", ";
                // The QR code block has nine keys, and only the encoded text is quoted.
                szData = szData + " \"QRCode_wmQRText\" : \"" + refCommon.ConvertToJSON(wm_data.wmQRCode.wmQRText) + "\", ";
                szData = szData + " \"QRCode_wmQRPosition\" : " + wm_data.wmQRCode.wmQRPosition.ToString() + ", ";
                szData = szData + " \"QRCode_wmQRPosition_x\" : " + wm_data.wmQRCode.wmQRPosition_x.ToString() + ", ";
                szData = szData + " \"QRCode_wmQRPosition_y\" : " + wm_data.wmQRCode.wmQRPosition_y.ToString() + ", ";
                szData = szData + " \"QRCode_wmQRDensity\" : " + wm_data.wmQRCode.wmQRDensity.ToString() + ", ";
                // Unit, unit size and twip size are stored side by side; which of them applies is
                // decided by whatever reads the file, not here.
                szData = szData + " \"QRCode_wmQRUnit\" : " + wm_data.wmQRCode.wmQRUnit.ToString() + ", ";
                szData = szData + " \"QRCode_wmQRUnitSize\" : " + wm_data.wmQRCode.wmQRUnitSize.ToString() + ", ";
                szData = szData + " \"QRCode_wmQRTwipSize\" : " + wm_data.wmQRCode.wmQRTwipSize.ToString() + ", ";

                // The process type is written as a bare value, while the four include and exclude
                // lists that follow are strings passed through ConvertToJSON.
                szData = szData + " \"wmProcessType\" : " + wm_data.wmProcessType.ToString() + ", ";
                szData = szData + " \"wmIncludeProcess\" : \"" + refCommon.ConvertToJSON(wm_data.wmIncludeProcess) + "\", ";
                szData = szData + " \"wmExcludeProcess\" : \"" + refCommon.ConvertToJSON(wm_data.wmExcludeProcess) + "\", ";
                szData = szData + " \"wmIncludeFile\" : \"" + refCommon.ConvertToJSON(wm_data.wmIncludeFile) + "\", ";
                // Last key of the object, so unlike every earlier pair it ends without a comma,
                // which keeps the text a valid JSON object; a new key added after it must add a
                // comma here.
                szData = szData + " \"wmExcludeFile\" : \"" + refCommon.ConvertToJSON(wm_data.wmExcludeFile) + "\" ";

                // Closes the object; the using block then flushes and closes the writer before the
                // existence check below runs.
                szData = szData + "}";

                // write to file.
                wFile.WriteLine(szData);
            }

            // Check file is available?
            if (System.IO.File.Exists(szJsonFile))
            {
                // The result depends only on the file being present; its contents are not read
                // back or validated.
                bIsCreated = true;
                return bIsCreated;
            }
            else
            {
                // The message comes from a localized format string, with the operation name filled
                // into its placeholder.
                szMsg = string.Format(clsLang.clsLang.msg_com_error_01, "Create JSON for Watermarking");
                // The dialog is shown with this form as owner, so the method must run on the UI
                // thread.
                refCommon.ShowMyMessageBox(this, szMsg, MessageBoxButtons.OK, clsCommon.main.MessageType.Error, "");
                // The same failure is also written to the log file as an error, separately from
                // the dialog shown to the user.
                refLog.WriteLogFile("Error on Create JSON for Watermarking", clsLog.main.LogType.Error);
                // False is the only result callers see on this path; exceptions from deleting or
                // writing are not caught here and pass to the caller.
                return false;
            }
        }

    }
}
