/*
 * Part of the watermark settings form. It fills wm_data from a saved JSON file and manages two
 * grids of process entries, one for allow and one for disallow, along with the buttons and drop
 * labels that go with them. An entry travels from cmdAddItems_Click to the frmFolderOrUser dialog,
 * whose GetData event reaches frmAddProcess_GetData. That handler turns the chosen item into a
 * stored string and passes it to AddProcessData, and EnableDisableControls_Process then refreshes
 * the buttons. The optBasedOnAllow radio picks which grid the add, delete and select-all buttons
 * act on, and those buttons are shared by both grids. The file also pastes QR-code metadata text
 * and swaps the add button's image.
 */
using System;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace FolderProtect
{
    public partial class frmOutputWatermarkMain : Telerik.WinControls.UI.RadForm, IMyOutputWatermarkCloseInterface
    {
        /// <summary>
        /// Fills wm_data from a flat JSON object whose keys carry a prefix per slot (Img01_ to
        /// Img04_, Text01_ to Text04_, QRCode_). Returns false and leaves wm_data as it was when
        /// the file is missing or empty, and returns false as well when it cannot be read or parsed
        /// or a value does not convert.
        /// </summary>
        private bool LoadJSONFileForWatermark(string szJsonFile)
        {
            // The method never reads contents after loading it, apart from the emptiness check, so
            // clearing it in the catch block has no effect on the result.
            string contents = string.Empty;
            var boolCheck = false;

            // A missing file exits before any wm_data field is touched, so the caller's current
            // settings stay as they are.
            if (!File.Exists(szJsonFile))
            {
                return boolCheck;
            }

            // **** Open Json file
            try
            {
                // The whole file is read as UTF-8 and the reader is disposed before parsing
                // starts, so the file is not held open while the many fields are assigned.
                using (StreamReader reader = new StreamReader(szJsonFile, Encoding.UTF8))
                {
                    contents = reader.ReadToEnd();
                }

                // An empty file is treated like a missing one and returns false without touching
                // wm_data. A file holding only whitespace is not caught here; JObject.Parse
                // rejects it and the catch block returns false.
                if (contents.Length == 0)
                {
                    return boolCheck;
                }

                // JObject.Parse needs a JSON object at the top level, so an array or a bare value
                // throws and ends in the catch block. Every lookup below works on this one flat
                // object, and no nested paths are used.
                JToken parsedConfig = JObject.Parse(contents);
                // Each field follows the same pattern. SelectToken returns null for an absent key,
                // so the "is object" test picks the default, and otherwise the token is cast to
                // int or string. A present value that cannot convert, such as "abc" for an int,
                // throws. Fields assigned before that key keep their new values while the method
                // returns false.
                wm_data.wmType = (parsedConfig.SelectToken("wmType") is object) ? (int)parsedConfig.SelectToken("wmType") : 1;
                wm_data.wmPage = (parsedConfig.SelectToken("wmPage") is object) ? (int)parsedConfig.SelectToken("wmPage") : 1;
                wm_data.wmTwipOrRatio = (parsedConfig.SelectToken("wmTwipOrRatio") is object) ? (int)parsedConfig.SelectToken("wmTwipOrRatio") : 1;
                wm_data.wmHowTo = (parsedConfig.SelectToken("wmHowTo") is object) ? (int)parsedConfig.SelectToken("wmHowTo") : 0;

                // The four image slots use identical keys apart from the Img01_ to Img04_ prefix,
                // and each slot gets the same defaults: used, no image, the shared ratio default,
                // and position 9 with a zero x/y offset.
                wm_data.wmImage_01.isUsed = (parsedConfig.SelectToken("Img01_isUsed") is object) ? (int)parsedConfig.SelectToken("Img01_isUsed") : 1;
                wm_data.wmImage_01.wmImage = (parsedConfig.SelectToken("Img01_wmImage") is object) ? (string)parsedConfig.SelectToken("Img01_wmImage") : "";
                wm_data.wmImage_01.wmImageRatio = (parsedConfig.SelectToken("Img01_wmImageRatio") is object) ? (int)parsedConfig.SelectToken("Img01_wmImageRatio") : intRatio_default;
                wm_data.wmImage_01.wmImagePosition = (parsedConfig.SelectToken("Img01_wmImagePosition") is object) ? (int)parsedConfig.SelectToken("Img01_wmImagePosition") : 9;
                wm_data.wmImage_01.wmImagePosition_x = (parsedConfig.SelectToken("Img01_wmImagePosition_x") is object) ? (int)parsedConfig.SelectToken("Img01_wmImagePosition_x") : 0;
                wm_data.wmImage_01.wmImagePosition_y = (parsedConfig.SelectToken("Img01_wmImagePosition_y") is object) ? (int)parsedConfig.SelectToken("Img01_wmImagePosition_y") : 0;
                // The file stores density, while the default is derived from a transparency
                // setting as its complement. If intTransparentImage_default were 30, for example,
                // a missing key would give a density of 70.
                wm_data.wmImage_01.wmImageDensity = (parsedConfig.SelectToken("Img01_wmImageDensity") is object) ? (int)parsedConfig.SelectToken("Img01_wmImageDensity") : 100 - intTransparentImage_default;

                wm_data.wmImage_02.isUsed = (parsedConfig.SelectToken("Img02_isUsed") is object) ? (int)parsedConfig.SelectToken("Img02_isUsed") : 1;
                wm_data.wmImage_02.wmImage = (parsedConfig.SelectToken("Img02_wmImage") is object) ? (string)parsedConfig.SelectToken("Img02_wmImage") : "";
                wm_data.wmImage_02.wmImageRatio = (parsedConfig.SelectToken("Img02_wmImageRatio") is object) ? (int)parsedConfig.SelectToken("Img02_wmImageRatio") : intRatio_default;
                wm_data.wmImage_02.wmImagePosition = (parsedConfig.SelectToken("Img02_wmImagePosition") is object) ? (int)parsedConfig.SelectToken("Img02_wmImagePosition") : 9;
                wm_data.wmImage_02.wmImagePosition_x = (parsedConfig.SelectToken("Img02_wmImagePosition_x") is object) ? (int)parsedConfig.SelectToken("Img02_wmImagePosition_x") : 0;
                wm_data.wmImage_02.wmImagePosition_y = (parsedConfig.SelectToken("Img02_wmImagePosition_y") is object) ? (int)parsedConfig.SelectToken("Img02_wmImagePosition_y") : 0;
                wm_data.wmImage_02.wmImageDensity = (parsedConfig.SelectToken("Img02_wmImageDensity") is object) ? (int)parsedConfig.SelectToken("Img02_wmImageDensity") : 100 - intTransparentImage_default;

                wm_data.wmImage_03.isUsed = (parsedConfig.SelectToken("Img03_isUsed") is object) ? (int)parsedConfig.SelectToken("Img03_isUsed") : 1;
                wm_data.wmImage_03.wmImage = (parsedConfig.SelectToken("Img03_wmImage") is object) ? (string)parsedConfig.SelectToken("Img03_wmImage") : "";
                wm_data.wmImage_03.wmImageRatio = (parsedConfig.SelectToken("Img03_wmImageRatio") is object) ? (int)parsedConfig.SelectToken("Img03_wmImageRatio") : intRatio_default;
                wm_data.wmImage_03.wmImagePosition = (parsedConfig.SelectToken("Img03_wmImagePosition") is object) ? (int)parsedConfig.SelectToken("Img03_wmImagePosition") : 9;
                wm_data.wmImage_03.wmImagePosition_x = (parsedConfig.SelectToken("Img03_wmImagePosition_x") is object) ? (int)parsedConfig.SelectToken("Img03_wmImagePosition_x") : 0;
                wm_data.wmImage_03.wmImagePosition_y = (parsedConfig.SelectToken("Img03_wmImagePosition_y") is object) ? (int)parsedConfig.SelectToken("Img03_wmImagePosition_y") : 0;
                wm_data.wmImage_03.wmImageDensity = (parsedConfig.SelectToken("Img03_wmImageDensity") is object) ? (int)parsedConfig.SelectToken("Img03_wmImageDensity") : 100 - intTransparentImage_default;
                wm_data.wmImage_04.isUsed = (parsedConfig.SelectToken("Img04_isUsed") is object) ? (int)parsedConfig.SelectToken("Img04_isUsed") : 1;
                wm_data.wmImage_04.wmImage = (parsedConfig.SelectToken("Img04_wmImage") is object) ? (string)parsedConfig.SelectToken("Img04_wmImage") : "";
                wm_data.wmImage_04.wmImageRatio = (parsedConfig.SelectToken("Img04_wmImageRatio") is object) ? (int)parsedConfig.SelectToken("Img04_wmImageRatio") : intRatio_default;
                wm_data.wmImage_04.wmImagePosition = (parsedConfig.SelectToken("Img04_wmImagePosition") is object) ? (int)parsedConfig.SelectToken("Img04_wmImagePosition") : 9;
                wm_data.wmImage_04.wmImagePosition_x = (parsedConfig.SelectToken("Img04_wmImagePosition_x") is object) ? (int)parsedConfig.SelectToken("Img04_wmImagePosition_x") : 0;
                wm_data.wmImage_04.wmImagePosition_y = (parsedConfig.SelectToken("Img04_wmImagePosition_y") is object) ? (int)parsedConfig.SelectToken("Img04_wmImagePosition_y") : 0;
                wm_data.wmImage_04.wmImageDensity = (parsedConfig.SelectToken("Img04_wmImageDensity") is object) ? (int)parsedConfig.SelectToken("Img04_wmImageDensity") : 100 - intTransparentImage_default;

                // The four text slots mirror each other with the Text01_ to Text04_ prefix. Adding
                // a property means adding its line to all four blocks, and to the writer that
                // produces these keys if it is kept in step.
                wm_data.wmText_01.isUsed = (parsedConfig.SelectToken("Text01_isUsed") is object) ? (int)parsedConfig.SelectToken("Text01_isUsed") : 1;
                wm_data.wmText_01.wmText = (parsedConfig.SelectToken("Text01_wmText") is object) ? (string)parsedConfig.SelectToken("Text01_wmText") : "";
                // A missing font name falls back to szDefaultFont. A key present with a JSON null
                // yields a null string here, not the default, because the "is object" test only
                // checks that the key exists.
                wm_data.wmText_01.wmTextFontName = (parsedConfig.SelectToken("Text01_wmTextFontName") is object) ? (string)parsedConfig.SelectToken("Text01_wmTextFontName") : szDefaultFont;
                wm_data.wmText_01.wmTextFontSize = (parsedConfig.SelectToken("Text01_wmTextFontSize") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextFontSize") : intFontSize_default;
                wm_data.wmText_01.wmTextStyle = (parsedConfig.SelectToken("Text01_wmTextStyle") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextStyle") : 0;
                // Colors are kept as a single int from Color.ToArgb, which packs alpha, red, green
                // and blue. The default FromArgb(128, 0, 0) has full alpha, so its packed value
                // has the top bit set and is stored as a negative int.
                wm_data.wmText_01.wmTextColor = (parsedConfig.SelectToken("Text01_wmTextColor") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextColor") : Color.FromArgb(128, 0, 0).ToArgb();
                wm_data.wmText_01.wmTextAngle = (parsedConfig.SelectToken("Text01_wmTextAngle") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextAngle") : 0;
                wm_data.wmText_01.wmTextPosition = (parsedConfig.SelectToken("Text01_wmTextPosition") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextPosition") : 14;
                wm_data.wmText_01.wmTextPosition_x = (parsedConfig.SelectToken("Text01_wmTextPosition_x") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextPosition_x") : 0;
                wm_data.wmText_01.wmTextPosition_y = (parsedConfig.SelectToken("Text01_wmTextPosition_y") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextPosition_y") : 0;
                // Text density defaults to 100 minus intTransparent_default, a separate
                // transparency setting from the one the image slots use.
                wm_data.wmText_01.wmTextDensity = (parsedConfig.SelectToken("Text01_wmTextDensity") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextDensity") : 100 - intTransparent_default;
                wm_data.wmText_01.wmBorderWidth = (parsedConfig.SelectToken("Text01_wmBorderWidth") is object) ? (int)parsedConfig.SelectToken("Text01_wmBorderWidth") : 0;
                wm_data.wmText_01.wmBorderColor = (parsedConfig.SelectToken("Text01_wmBorderColor") is object) ? (int)parsedConfig.SelectToken("Text01_wmBorderColor") : 0;
                wm_data.wmText_01.wmBorderStyle = (parsedConfig.SelectToken("Text01_wmBorderStyle") is object) ? (int)parsedConfig.SelectToken("Text01_wmBorderStyle") : 0;
                wm_data.wmText_01.wmTextAlign = (parsedConfig.SelectToken("Text01_wmTextAlign") is object) ? (int)parsedConfig.SelectToken("Text01_wmTextAlign") : 0;

                wm_data.wmText_02.isUsed = (parsedConfig.SelectToken("Text02_isUsed") is object) ? (int)parsedConfig.SelectToken("Text02_isUsed") : 1;
                wm_data.wmText_02.wmText = (parsedConfig.SelectToken("Text02_wmText") is object) ? (string)parsedConfig.SelectToken("Text02_wmText") : "";
                wm_data.wmText_02.wmTextFontName = (parsedConfig.SelectToken("Text02_wmTextFontName") is object) ? (string)parsedConfig.SelectToken("Text02_wmTextFontName") : szDefaultFont;
                wm_data.wmText_02.wmTextFontSize = (parsedConfig.SelectToken("Text02_wmTextFontSize") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextFontSize") : intFontSize_default;
                wm_data.wmText_02.wmTextStyle = (parsedConfig.SelectToken("Text02_wmTextStyle") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextStyle") : 0;
                wm_data.wmText_02.wmTextColor = (parsedConfig.SelectToken("Text02_wmTextColor") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextColor") : Color.FromArgb(128, 0, 0).ToArgb();
                wm_data.wmText_02.wmTextAngle = (parsedConfig.SelectToken("Text02_wmTextAngle") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextAngle") : 0;
                wm_data.wmText_02.wmTextPosition = (parsedConfig.SelectToken("Text02_wmTextPosition") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextPosition") : 14;
                wm_data.wmText_02.wmTextPosition_x = (parsedConfig.SelectToken("Text02_wmTextPosition_x") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextPosition_x") : 0;
                wm_data.wmText_02.wmTextPosition_y = (parsedConfig.SelectToken("Text02_wmTextPosition_y") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextPosition_y") : 0;
                wm_data.wmText_02.wmTextDensity = (parsedConfig.SelectToken("Text02_wmTextDensity") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextDensity") : 100 - intTransparent_default;
                wm_data.wmText_02.wmBorderWidth = (parsedConfig.SelectToken("Text02_wmBorderWidth") is object) ? (int)parsedConfig.SelectToken("Text02_wmBorderWidth") : 0;
                wm_data.wmText_02.wmBorderColor = (parsedConfig.SelectToken("Text02_wmBorderColor") is object) ? (int)parsedConfig.SelectToken("Text02_wmBorderColor") : 0;
                wm_data.wmText_02.wmBorderStyle = (parsedConfig.SelectToken("Text02_wmBorderStyle") is object) ? (int)parsedConfig.SelectToken("Text02_wmBorderStyle") : 0;
                wm_data.wmText_02.wmTextAlign = (parsedConfig.SelectToken("Text02_wmTextAlign") is object) ? (int)parsedConfig.SelectToken("Text02_wmTextAlign") : 0;

                wm_data.wmText_03.isUsed = (parsedConfig.SelectToken("Text03_isUsed") is object) ? (int)parsedConfig.SelectToken("Text03_isUsed") : 1;
                wm_data.wmText_03.wmText = (parsedConfig.SelectToken("Text03_wmText") is object) ? (string)parsedConfig.SelectToken("Text03_wmText") : "";
                wm_data.wmText_03.wmTextFontName = (parsedConfig.SelectToken("Text03_wmTextFontName") is object) ? (string)parsedConfig.SelectToken("Text03_wmTextFontName") : szDefaultFont;
                wm_data.wmText_03.wmTextFontSize = (parsedConfig.SelectToken("Text03_wmTextFontSize") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextFontSize") : intFontSize_default;
                wm_data.wmText_03.wmTextStyle = (parsedConfig.SelectToken("Text03_wmTextStyle") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextStyle") : 0;
                wm_data.wmText_03.wmTextColor = (parsedConfig.SelectToken("Text03_wmTextColor") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextColor") : Color.FromArgb(128, 0, 0).ToArgb();
                wm_data.wmText_03.wmTextAngle = (parsedConfig.SelectToken("Text03_wmTextAngle") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextAngle") : 0;
                wm_data.wmText_03.wmTextPosition = (parsedConfig.SelectToken("Text03_wmTextPosition") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextPosition") : 14;
                wm_data.wmText_03.wmTextPosition_x = (parsedConfig.SelectToken("Text03_wmTextPosition_x") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextPosition_x") : 0;
                wm_data.wmText_03.wmTextPosition_y = (parsedConfig.SelectToken("Text03_wmTextPosition_y") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextPosition_y") : 0;
                wm_data.wmText_03.wmTextDensity = (parsedConfig.SelectToken("Text03_wmTextDensity") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextDensity") : 100 - intTransparent_default;
                wm_data.wmText_03.wmBorderWidth = (parsedConfig.SelectToken("Text03_wmBorderWidth") is object) ? (int)parsedConfig.SelectToken("Text03_wmBorderWidth") : 0;
                wm_data.wmText_03.wmBorderColor = (parsedConfig.SelectToken("Text03_wmBorderColor") is object) ? (int)parsedConfig.SelectToken("Text03_wmBorderColor") : 0;
                wm_data.wmText_03.wmBorderStyle = (parsedConfig.SelectToken("Text03_wmBorderStyle") is object) ? (int)parsedConfig.SelectToken("Text03_wmBorderStyle") : 0;
                wm_data.wmText_03.wmTextAlign = (parsedConfig.SelectToken("Text03_wmTextAlign") is object) ? (int)parsedConfig.SelectToken("Text03_wmTextAlign") : 0;

                wm_data.wmText_04.isUsed = (parsedConfig.SelectToken("Text04_isUsed") is object) ? (int)parsedConfig.SelectToken("Text04_isUsed") : 1;
                wm_data.wmText_04.wmText = (parsedConfig.SelectToken("Text04_wmText") is object) ? (string)parsedConfig.SelectToken("Text04_wmText") : "";
                wm_data.wmText_04.wmTextFontName = (parsedConfig.SelectToken("Text04_wmTextFontName") is object) ? (string)parsedConfig.SelectToken("Text04_wmTextFontName") : szDefaultFont;
                wm_data.wmText_04.wmTextFontSize = (parsedConfig.SelectToken("Text04_wmTextFontSize") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextFontSize") : intFontSize_default;
                wm_data.wmText_04.wmTextStyle = (parsedConfig.SelectToken("Text04_wmTextStyle") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextStyle") : 0;
                wm_data.wmText_04.wmTextColor = (parsedConfig.SelectToken("Text04_wmTextColor") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextColor") : Color.FromArgb(128, 0, 0).ToArgb();
                wm_data.wmText_04.wmTextAngle = (parsedConfig.SelectToken("Text04_wmTextAngle") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextAngle") : 0;
                wm_data.wmText_04.wmTextPosition = (parsedConfig.SelectToken("Text04_wmTextPosition") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextPosition") : 14;
                wm_data.wmText_04.wmTextPosition_x = (parsedConfig.SelectToken("Text04_wmTextPosition_x") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextPosition_x") : 0;
                wm_data.wmText_04.wmTextPosition_y = (parsedConfig.SelectToken("Text04_wmTextPosition_y") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextPosition_y") : 0;
                wm_data.wmText_04.wmTextDensity = (parsedConfig.SelectToken("Text04_wmTextDensity") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextDensity") : 100 - intTransparent_default;
                wm_data.wmText_04.wmBorderWidth = (parsedConfig.SelectToken("Text04_wmBorderWidth") is object) ? (int)parsedConfig.SelectToken("Text04_wmBorderWidth") : 0;
                wm_data.wmText_04.wmBorderColor = (parsedConfig.SelectToken("Text04_wmBorderColor") is object) ? (int)parsedConfig.SelectToken("Text04_wmBorderColor") : 0;
                wm_data.wmText_04.wmBorderStyle = (parsedConfig.SelectToken("Text04_wmBorderStyle") is object) ? (int)parsedConfig.SelectToken("Text04_wmBorderStyle") : 0;
                wm_data.wmText_04.wmTextAlign = (parsedConfig.SelectToken("Text04_wmTextAlign") is object) ? (int)parsedConfig.SelectToken("Text04_wmTextAlign") : 0;

                // The QR-code block uses the QRCode_ prefix. Its density default comes from yet
                // another transparency setting, intQRTransparent_default.
                wm_data.wmQRCode.isUsed = (parsedConfig.SelectToken("QRCode_isUsed") is object) ? (int)parsedConfig.SelectToken("QRCode_isUsed") : 1;
                wm_data.wmQRCode.wmQRText = (parsedConfig.SelectToken("QRCode_wmQRText") is object) ? (string)parsedConfig.SelectToken("QRCode_wmQRText") : "";
                wm_data.wmQRCode.wmQRPosition = (parsedConfig.SelectToken("QRCode_wmQRPosition") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRPosition") : 13;
                wm_data.wmQRCode.wmQRPosition_x = (parsedConfig.SelectToken("QRCode_wmQRPosition_x") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRPosition_x") : 0;
                wm_data.wmQRCode.wmQRPosition_y = (parsedConfig.SelectToken("QRCode_wmQRPosition_y") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRPosition_y") : 0;
                wm_data.wmQRCode.wmQRDensity = (parsedConfig.SelectToken("QRCode_wmQRDensity") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRDensity") : 100 - intQRTransparent_default;
                wm_data.wmQRCode.wmQRUnit = (parsedConfig.SelectToken("QRCode_wmQRUnit") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRUnit") : 1;
                wm_data.wmQRCode.wmQRUnitSize = (parsedConfig.SelectToken("QRCode_wmQRUnitSize") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRUnitSize") : 10;
                wm_data.wmQRCode.wmQRTwipSize = (parsedConfig.SelectToken("QRCode_wmQRTwipSize") is object) ? (int)parsedConfig.SelectToken("QRCode_wmQRTwipSize") : 1440;

                // The process and file include/exclude values are read as plain strings. Any list
                // format inside them is left to the code that consumes wm_data.
                wm_data.wmProcessType = (parsedConfig.SelectToken("wmProcessType") is object) ? (int)parsedConfig.SelectToken("wmProcessType") : 2;
                wm_data.wmIncludeProcess = (parsedConfig.SelectToken("wmIncludeProcess") is object) ? (string)parsedConfig.SelectToken("wmIncludeProcess") : "";
                wm_data.wmExcludeProcess = (parsedConfig.SelectToken("wmExcludeProcess") is object) ? (string)parsedConfig.SelectToken("wmExcludeProcess") : "";
                wm_data.wmIncludeFile = (parsedConfig.SelectToken("wmIncludeFile") is object) ? (string)parsedConfig.SelectToken("wmIncludeFile") : "";
                wm_data.wmExcludeFile = (parsedConfig.SelectToken("wmExcludeFile") is object) ? (string)parsedConfig.SelectToken("wmExcludeFile") : "";
            }
            catch (Exception)
            {
                // Any failure while reading, parsing or converting ends here with false. The
                // caller cannot tell a parse error from a bad value, and cannot tell whether some
                // fields were already overwritten.
                contents = "";
                return boolCheck;
            }

            // True is returned only after every field, from the first key to the last, has been
            // assigned without an exception.
            return true;
        }

        /// <summary>
        /// Dims the form while the add dialog is open, then routes the dialog's result through the
        /// GetData event to frmAddProcess_GetData.
        /// </summary>
        private void cmdAddItems_Click(object sender, EventArgs e)
        {
            // The overlay is a borderless black form at 60% opacity, placed at this form's
            // location and size, so it covers this form while the modal dialog runs. It is shown
            // before the dialog, because ShowDialog blocks until the dialog closes.
            ShadowTransForm = new Form();
            ShadowTransForm.StartPosition = FormStartPosition.Manual;
            ShadowTransForm.Location = this.Location;
            ShadowTransForm.Size = this.Size;
            ShadowTransForm.ShowInTaskbar = false;
            ShadowTransForm.FormBorderStyle = FormBorderStyle.None;
            ShadowTransForm.BackColor = Color.Black;
            ShadowTransForm.Opacity = 0.6d;
            ShadowTransForm.Show();

            clsCommon.main.ActionType dwActionType = default;

            // The checked radio fixes the target list when the dialog opens. The dialog is handed
            // the same action type and passes it back through GetData.
            if (optBasedOnAllow.IsChecked)
            {
                dwActionType = clsCommon.main.ActionType.allow;
            }
            else
            {
                dwActionType = clsCommon.main.ActionType.disallow;
            }

            // A new dialog is built on each click, so the GetData handler is attached once per
            // instance and goes away when the dialog is disposed.
            frmAddProcess = new frmFolderOrUser(this, dwActionType);
            frmAddProcess.GetData += frmAddProcess_GetData;
            frmAddProcess.ShowDialog();
            // ShowDialog does not dispose the form when it closes, so Dispose is called explicitly
            // here.
            frmAddProcess.Dispose();

            // The overlay is closed and the field cleared only after the dialog returns, so the
            // dimming lasts for the whole time the dialog is open.
            if (ShadowTransForm is object)
            {
                ShadowTransForm.Close();
                ShadowTransForm = null;
            }
        }

        /// <summary>
        /// Turns the selected item into the string kept in the grid, based on its kind, and adds it
        /// to the allow or disallow grid that the action type names. A rejected or duplicate entry
        /// leaves both grids unchanged.
        /// </summary>
        private void frmAddProcess_GetData(clsComFile.main.FileFolderType dwFileFolderType, clsCommon.main.ActionType dwActionType, string szSelectFile)
        {
            string szMessage;
            string szRedirectTarget = "", szFinalPath = "";
            string szPossiblePath = szSelectFile, szSavedData = "";

            if (dwFileFolderType == clsComFile.main.FileFolderType.File)
            {
                // A path that fails the length check stops here. The final argument asks
                // checkTooLongFile to report the problem to the user itself, so no message is
                // shown in this method.
                if (!refCommon.checkTooLongFile(this, (szPossiblePath), true))
                {
                    return;
                }

                // Only files that IsExecutableExtension accepts can be listed. Any other file gets
                // a warning and is not added.
                if (!refComFile.IsExecutableExtension((szPossiblePath)))
                {
                    szMessage = clsLang.clsLang.msg_ransom_select_executable;
                    refCommon.ShowMyMessageBox(this, szMessage, System.Windows.Forms.MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                    return;
                }

                // if executable try get redirect target
                szRedirectTarget = refCommon.GetTargetPathName(szPossiblePath);

                // if target path found use it instead
                if (szRedirectTarget != "")
                {
                    szFinalPath = szRedirectTarget;
                }
                else
                {
                    szFinalPath = szPossiblePath;
                }

                szSavedData = szFinalPath;
            }
            else if (dwFileFolderType == clsComFile.main.FileFolderType.Folder)
            {
                // A folder becomes a wildcard for everything beneath it. For example, C:\Tools is
                // stored as C:\Tools\*.
                szSavedData = szPossiblePath + @"\*";
            }
            else if (dwFileFolderType == clsComFile.main.FileFolderType.Drive)
            {
                // For a drive only "*" is appended, with no separator, so the separator has to be
                // part of the given path already. For example, D:\ is stored as D:\*.
                szSavedData = szPossiblePath + "*";
            }
            else if (dwFileFolderType == clsComFile.main.FileFolderType.Pattern) // pattern
            {
                // A pattern is stored exactly as typed. Any other FileFolderType leaves
                // szSavedData empty, and that empty string is still passed to AddProcessData.
                szSavedData = szPossiblePath;
            }

            // AddProcessData returns false for a duplicate, and it has already shown the warning
            // because true is passed here. In that case the grid is not scrolled and the buttons
            // are not refreshed.
            if (AddProcessData(dwActionType, szSavedData, true))
            {
                if (dwActionType == clsCommon.main.ActionType.allow)
                {
                    // The new row is always the last one, so the grid scrolls to it and makes it
                    // current, which keeps the added entry visible and selected. The count check
                    // guards the index for an empty grid.
                    if (gridAllow.Rows.Count > 0)
                    {
                        gridAllow.TableElement.ScrollToRow(gridAllow.Rows.Last());
                        gridAllow.CurrentRow = gridAllow.Rows[gridAllow.Rows.Count - 1];
                    }

                    refCommon.SetSelectRow(gridAllow);
                }
                else
                {
                    if (gridDisallow.Rows.Count > 0)
                    {
                        gridDisallow.TableElement.ScrollToRow(gridDisallow.Rows.Last());
                        gridDisallow.CurrentRow = gridDisallow.Rows[gridDisallow.Rows.Count - 1];
                    }

                    refCommon.SetSelectRow(gridDisallow);
                }

                // Refreshing after the add enables Select All and hides the drop label now that
                // the grid has at least one row.
                EnableDisableControls_Process(dwActionType);
            }
        }

        /// <summary>
        /// Sets the shared Select All and Delete buttons and the drop label for one grid. Because
        /// both grids share the buttons, the state reflects whichever grid was refreshed last.
        /// Action types other than allow and disallow change nothing.
        /// </summary>
        private void EnableDisableControls_Process(clsCommon.main.ActionType dwActionType)
        {
            if (dwActionType == clsCommon.main.ActionType.allow)
            {
                if (gridAllow.Rows.Count > 0)
                {
                    cmdSelectAll.Enabled = true;
                    lblDropAllow.Visible = false;
                }
                else
                {
                    // An empty grid disables both buttons and shows its drop label, then returns
                    // early, so the selection check below runs only when the grid has rows.
                    cmdDeleteItems.Enabled = false;
                    cmdSelectAll.Enabled = false;
                    lblDropAllow.Visible = true;
                    return;
                }

                // Delete is enabled only while at least one row is selected. Select All depends
                // only on the grid having rows.
                if (gridAllow.SelectedRows.Count > 0)
                {
                    cmdDeleteItems.Enabled = true;
                }
                else
                {
                    cmdDeleteItems.Enabled = false;
                }
            }
            else if (dwActionType == clsCommon.main.ActionType.disallow)
            {
                if (gridDisallow.Rows.Count > 0)
                {
                    cmdSelectAll.Enabled = true;
                    lblDropDisallow.Visible = false;
                }
                else
                {
                    cmdDeleteItems.Enabled = false;
                    cmdSelectAll.Enabled = false;
                    lblDropDisallow.Visible = true;
                    return;
                }

                if (gridDisallow.SelectedRows.Count > 0)
                {
                    cmdDeleteItems.Enabled = true;
                }
                else
                {
                    cmdDeleteItems.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Adds szName as a one-cell row to the allow or disallow grid and returns true. It returns
        /// false when column 0 already holds the same value. Any action type other than allow goes
        /// to the disallow grid.
        /// </summary>
        private bool AddProcessData(clsCommon.main.ActionType dwActionType, string szName, bool isDisplayMessage)
        {
            string szMessage;

            RadGridView gridOBJ;
            if (dwActionType == clsCommon.main.ActionType.allow)
            {
                gridOBJ = gridAllow;
            }
            else
            {
                gridOBJ = gridDisallow;
            }

            // IsDuplicateExist is asked about column 0, the column that holds the entry text, so
            // the same string cannot appear twice in one grid. The same string may still appear
            // once in each grid.
            if (refComTelerik.IsDuplicateExist(gridOBJ, 0, szName))
            {
                // isDisplayMessage lets a caller skip the duplicate warning and rely only on the
                // false return.
                if (isDisplayMessage)
                {
                    szMessage = string.Format(clsLang.clsLang.msg_already_register_data, szName);
                    refCommon.ShowMyMessageBox(this, szMessage, System.Windows.Forms.MessageBoxButtons.OK, clsCommon.main.MessageType.Warning);
                }

                return false;
            }

            // BeginUpdate and EndUpdate wrap the insert so the grid refreshes once, not during the
            // add.
            gridOBJ.BeginUpdate();
            gridOBJ.Rows.Add(new object[] { szName });
            gridOBJ.EndUpdate();
            return true;
        }

        /// <summary>
        /// Removes every selected row from the grid that the radio points to, then reselects a row
        /// and refreshes the buttons. Nothing happens when no row is selected.
        /// </summary>
        private void cmdDeleteItems_Click(object sender, EventArgs e)
        {
            RadGridView gridOBJ;
            clsCommon.main.ActionType dwActionType;

            if (optBasedOnAllow.IsChecked)
            {
                dwActionType = clsCommon.main.ActionType.allow;
                gridOBJ = gridAllow;
            }
            else
            {
                dwActionType = clsCommon.main.ActionType.disallow;
                gridOBJ = gridDisallow;
            }

            if (gridOBJ.SelectedRows.Count > 0)
            {
                // The selected rows are copied into an array first. Removing rows while walking
                // the live SelectedRows collection would change that collection during the loop.
                var SelectedItems = new GridViewDataRowInfo[gridOBJ.SelectedRows.Count];
                gridOBJ.SelectedRows.CopyTo(SelectedItems, 0);
                gridOBJ.BeginUpdate();

                for (int i = 0, loopTo = SelectedItems.Length - 1; i <= loopTo; i++)
                    gridOBJ.Rows.Remove(SelectedItems[i]);
                gridOBJ.EndUpdate();

                // After removal the grid is asked to pick a row again. The refresh then disables
                // Delete, or disables everything and shows the drop label when the grid is now
                // empty.
                refCommon.SetSelectRow(gridOBJ);
                EnableDisableControls_Process(dwActionType);
            }
        }

        /// <summary>
        /// Selects every row in the active grid and refreshes the buttons, which enables Delete
        /// whenever the grid has rows.
        /// </summary>
        private void cmdSelectAll_Click(object sender, EventArgs e)
        {
            RadGridView gridOBJ;
            clsCommon.main.ActionType dwActionType;

            if (optBasedOnAllow.IsChecked)
            {
                dwActionType = clsCommon.main.ActionType.allow;
                gridOBJ = gridAllow;
            }
            else
            {
                dwActionType = clsCommon.main.ActionType.disallow;
                gridOBJ = gridDisallow;
            }

            gridOBJ.SelectAll();
            EnableDisableControls_Process(dwActionType);
        }

        /// <summary>
        /// Keeps the single column 50 pixels narrower than the grid, so a 400-pixel grid gets a
        /// 350-pixel column. It also keeps the drop label centered over the grid.
        /// </summary>
        private void gridAllow_Resize(object sender, EventArgs e)
        {
            gridAllow.Columns[0].Width = gridAllow.Width - 50;
            // lblDropShadow is used only to measure. It takes the drop label's text, DoEvents lets
            // pending messages run so any size change from the new text is applied, and its size
            // is then read.
            lblDropShadow.Text = lblDropAllow.Text;
            Application.DoEvents();
            // Centering example: a 400x300 grid and a 200x20 measured label place the drop label
            // at (100, 140).
            lblDropAllow.Location = new Point((gridAllow.Width - lblDropShadow.Width) / 2, (gridAllow.Height - lblDropShadow.Height) / 2);
        }

        /// <summary>
        /// Same sizing and centering as gridAllow_Resize, applied to the disallow grid and its drop
        /// label.
        /// </summary>
        private void gridDisallow_Resize(object sender, EventArgs e)
        {
            gridDisallow.Columns[0].Width = gridDisallow.Width - 50;
            lblDropShadow.Text = lblDropDisallow.Text;
            Application.DoEvents();
            lblDropDisallow.Location = new Point((gridDisallow.Width - lblDropShadow.Width) / 2, (gridDisallow.Height - lblDropShadow.Height) / 2);
        }

        /// <summary>
        /// Opens the metadata picker. On OK, its ReturnValue is inserted into the QR-code text with
        /// Paste, so the text goes in at the caret or over the selection instead of replacing the
        /// whole text.
        /// </summary>
        private void cmdMetaQRCode_Click(object sender, EventArgs e)
        {
            var frm = new frmWatermarkMeta(0);
            DialogResult dr = frm.ShowDialog();

            if (dr == DialogResult.OK)
            {
                string szValue = frm.ReturnValue;
                txtQRCode.Paste(szValue);
            }
            // The dialog is disposed on both the OK and the cancel path, because ShowDialog leaves
            // disposal to the caller.
            frm.Dispose();
        }

        /// <summary>
        /// Swaps the add button's icon between its enabled and disabled images whenever its Enabled
        /// state changes.
        /// </summary>
        private void cmdAddItems_EnabledChanged(object sender, EventArgs e)
        {
            if (cmdAddItems.Enabled)
            {
                cmdAddItems.Image = Properties.Resources.tb_add_item_enable;
            }
            else
            {
                cmdAddItems.Image = Properties.Resources.tb_add_item_disable;
            }
        }
    }
}
