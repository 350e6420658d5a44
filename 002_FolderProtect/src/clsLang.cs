using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace FolderProtect.clsLang
{
    /// <summary>
    /// The texts the program shows. English is built in (the field values below). Another
    /// language comes from Language\&lt;code&gt;.ini in the program's folder, a UTF-8 INI file:
    /// [Language] Name=&lt;display name&gt;, and [Strings] msg_xxx=&lt;text&gt;, where "\n" stands
    /// for a line break. A key the file lacks keeps its English text. The chosen language is
    /// kept in Option.ini (section Option, key Language) for the next start.
    /// </summary>
    public class clsLang
    {
        /// <summary>
        /// IsEnglish compares without regard to case, so "EN" in Option.ini also means the built-in
        /// English.
        /// </summary>
        private const string c_DefaultLanguageCode = "en";
        private const string c_DefaultLanguageName = "English";

        private const string c_LanguageFolder = "Language";
        private const string c_SectionLanguage = "Language";
        private const string c_SectionStrings = "Strings";
        private const string c_KeyName = "Name";
        private const string c_MsgPrefix = "msg_";
        /// <summary>
        /// The buffer size for one INI value, in characters; it bounds how long a translated text
        /// can be read.
        /// </summary>
        private const int c_MaxValueSize = 8192;

        /// <summary>
        /// The code of the language in use ("en", or the base name of a Language\*.ini file).
        /// </summary>
        public static string g_LanguageCode = "en";

        #region Strings (English)

        /* Main window */
        public static string msg_company_name = "FolderProtect";
        public static string msg_product_outputwatermark = "Output Watermark";
        public static string msg_version_no = "Version";
        public static string msg_visit_page = "Visit our website";
        public static string msg_movetotray = "Move to tray";
        public static string msg_exit = "Exit";
        public static string msg_tray_viewconsole = "Open console";
        public static string msg_folder_start_minimized = "Output Watermark has started and is running in the notification area.\nOpen the console from its icon's menu there.";
        public static string msg_not_shown_again = "Don't show this again";

        /* Main menu */
        public static string msg_introduce = "Introduction";
        public static string msg_watermark_policy = "Watermark policy";
        public static string msg_page_change_email_and_password = "E-mail and password";
        public static string msg_page_option = "Options";
        public static string msg_purchase = "Purchase";

        /* Watermark policy wizard */
        public static string msg_watermark_edit_policy = "Edit the watermark policy";
        public static string msg_watermark_text = "Text watermark";
        public static string msg_watermark_image = "Image watermark";
        public static string msg_watermark_qrcode = "QR code watermark";
        public static string msg_watermark_howto_process = "Programs to watermark";
        public static string msg_watermark_specify_process = "Choose programs";
        public static string msg_watermark_preview = "Preview";
        public static string msg_watermark_howto_apply = "How to apply";
        public static string msg_watermark_apply = "Apply";

        /* Text watermark */
        public static string msg_watermark_text_no = "Text {0}";
        public static string msg_doc_is_use_watermark = "Use this watermark";
        public static string msg_doc_wm_text = "Text";
        public static string msg_doc_wm_confidential = "CONFIDENTIAL";
        public static string msg_doc_wm_position = "Position";
        public static string msg_watermark_angle = "Angle";
        public static string msg_doc_wm_fontname = "Font";
        public static string msg_doc_wm_fontsize = "Font size";
        public static string msg_doc_wm_bold = "Bold";
        public static string msg_doc_wm_italic = "Italic";
        public static string msg_doc_wm_color = "Color";
        public static string msg_doc_wm_transparent = "Transparency";
        public static string msg_watermark_zoom = "Zoom";
        public static string msg_watermark_align = "Alignment";
        public static string msg_watermark_left = "Left";
        public static string msg_watermark_middle = "Center";
        public static string msg_watermark_right = "Right";
        public static string msg_watermark_top = "Top";
        public static string msg_watermark_meta_text = "Insert info";
        public static string msg_watermark_meta_desc = "Insert info adds values that are filled in when a page is printed, such as the PC's IP address or the printer name.";
        public static string msg_watermark_input_delete = "Do you want to delete the text you entered?";
        public static string msg_watermark_exceed_char = "{0}: the text is too long. A watermark text can hold at most 3800 characters.";

        /* Positions */
        public static string msg_doc_wm_left_top = "Top left";
        public static string msg_doc_wm_center_top = "Top center";
        public static string msg_doc_wm_right_top = "Top right";
        public static string msg_doc_wm_left_middle = "Middle left";
        public static string msg_doc_wm_center_middle = "Center";
        public static string msg_doc_wm_right_middle = "Middle right";
        public static string msg_doc_wm_left_bottom = "Bottom left";
        public static string msg_doc_wm_center_bottom = "Bottom center";
        public static string msg_doc_wm_right_bottom = "Bottom right";
        public static string msg_doc_wm_diagonal = "Diagonal";
        public static string msg_watermark_reverse_diagonal = "Reverse diagonal";
        public static string msg_watermark_user_defined = "Custom position";
        public static string msg_watermark_fit_to_paper = "Fit to page";
        public static string msg_watermark_fit_to_width = "Fit to width";
        public static string msg_watermark_fit_to_tile = "Tile";

        /* Image watermark */
        public static string msg_watermark_image_no = "Image {0}";
        public static string msg_select_file = "Select file";
        public static string msg_watermark_ratio = "Scale";
        public static string msg_watermark_image_file = "Image files";
        public static string msg_watermark_select_image_file = "Please select an image file.";
        public static string msg_doc_available_extension = "Supported file types:";
        public static string msg_doc_drag_1_file = "Please drop only one file.";

        /* QR code watermark */
        public static string msg_watermark_qrcontent = "Set the text and place of the QR code watermark";
        public static string msg_explorer_size = "Size";

        /* Programs */
        public static string msg_watermark_howto_process_desc = "Choose which programs add the watermark when they print.";
        public static string msg_watermark_include_process = "Only the programs in the list";
        public static string msg_watermark_exclude_process = "All programs except those in the list";
        public static string msg_short_additem = "Add";
        public static string msg_short_deleteitem = "Delete";
        public static string msg_short_selectallitem = "Select all";
        public static string msg_explorer_name = "Name";
        public static string msg_drop_process_control = "Drop a program, folder or drive here.";
        public static string msg_ransom_drag_1_file = "Please drop only one item at a time.";
        public static string msg_ransom_select_executable = "Please select a program (an executable file).";
        public static string msg_already_register_data = "{0} is already in the list.";

        /* Preview */
        public static string msg_watermark_preview_desc = "This is how the watermark will look on printed pages.";
        public static string msg_doc_paper_direction_landscape = "Landscape";
        public static string msg_doc_paper_direction_portrate = "Portrait";

        /* Applying the policy */
        public static string msg_watermark_always = "Always add the watermark to printed output";
        public static string msg_watermark_ask = "Ask before each print whether to add the watermark";
        public static string msg_watermark_ignore = "Don't add the watermark to printed output";
        public static string msg_watermark_applying_policy = "Applying the watermark policy...";
        public static string msg_watermark_inject_success = "The output watermark is now applied.";
        public static string msg_watermark_uninject_success = "The output watermark is now turned off.";
        public static string msg_watermark_inject_fail = "The output watermark could not be applied. Please check the installation or restart the PC.";
        public static string msg_watermark_uninject_fail = "The output watermark could not be turned off. Please check the installation or restart the PC.";
        public static string msg_watermark_cancel_setting = "Do you want to stop editing the watermark policy?\nChanges that are not applied will be lost.";
        /// <summary>
        /// Shown by the watermark driver when printing (Ask mode): at most 511, 127 and 63
        /// characters, the sizes in TypeOutputWatermark.
        /// </summary>
        public static string msg_watermark_ask_content = "Do you want to add the watermark to this printout?";
        public static string msg_watermark_ask_caption = "Output Watermark";
        public static string msg_yes = "Yes";
        public static string msg_no = "No";

        /* Common */
        public static string msg_prev = "Back";
        public static string msg_next = "Next";
        public static string msg_cancel = "Cancel";
        public static string msg_close = "Close";
        public static string msg_vds_close = "Close";
        public static string msg_ok = "OK";
        public static string msg_none = "None";
        public static string msg_com_error_01 = "An error occurred in this step: {0}.";

        /* E-mail and password page */
        public static string msg_email_update = "Change e-mail address";
        public static string msg_change_email_title = "Your license key and notices are sent to this e-mail address.";
        public static string msg_email = "E-mail";
        public static string msg_input_email_correctly = "Please enter a valid e-mail address.";
        public static string msg_password_update = "Change password";
        public static string msg_change_password_title = "The password is asked for when the program is closed or its console is opened from the tray.";
        public static string msg_change_cur_password = "Current password";
        public static string msg_change_chg_password = "New password";
        public static string msg_confirmpassword = "Confirm password";
        public static string msg_change_save_to_server = "Keep a copy of the password on the server";
        public static string msg_password = "Password";
        public static string msg_wrong_password = "The password is wrong.";
        public static string msg_password_wrong_current = "The current password is wrong.";
        public static string msg_password_not_match = "The new password and its confirmation don't match.";
        public static string msg_password_empty = "Please enter a password.";
        public static string msg_password_changed = "The password has been changed.";
        public static string msg_email_changed = "The e-mail address has been changed.";

        /* Options page */
        public static string msg_short_apply = "Apply";
        public static string msg_short_cancel = "Cancel";
        public static string msg_restart_msg_01 = "Start the program automatically when Windows starts";
        public static string msg_restart_msg_02 = "Printed output gets its watermark even while the program's window is closed.";
        public static string msg_status_close = "Do you really want to close the program?";

        /* Purchase page */
        public static string msg_serialno = "Serial number";
        public static string msg_product_type = "Product type";
        public static string msg_product_type_genuine = "Licensed";
        public static string msg_product_type_evaluation = "Evaluation";
        public static string msg_expire_date = "Expiry date";
        public static string msg_unlimited_license = "Unlimited";
        public static string msg_year = "year(s)";
        public static string msg_purchase_using = "Do you want to extend the period of use?";
        public static string msg_register_licensekey = "Register license key";

        /* License key page */
        public static string msg_register_licensekey_serialno = "Enter the license key you purchased to link it to this serial number.\n\nIf you bought the license from within the program, it is already linked to the serial number.";
        public static string msg_product_information = "Product information";
        public static string msg_licensekey_information = "License information";
        public static string msg_licensekey_latest = "Latest license key";
        public static string msg_licensekey = "License key";
        public static string msg_licensekey_forgot = "Forgot your license key? Click here to get it sent to your registered e-mail address.";
        public static string msg_licensekey_sent = "Your license key has been sent to your registered e-mail address.";
        public static string msg_purchase_date = "Purchase date";
        public static string msg_register_date = "Registration date";
        public static string msg_purchase_period = "Period";
        public static string msg_register = "Register";
        public static string msg_register_input_licensekey = "Please enter the 10-character license key.";
        public static string msg_register_network_fail = "The license server can't be reached. Please check the network connection and try again.";
        public static string msg_register_internal_error = "The license key could not be registered because of an internal error. Please try again later.";
        public static string msg_register_wrong_serialno = "The serial number is not valid.";
        public static string msg_register_wrong_licensekey = "The license key is not valid.";
        public static string msg_register_success_licensekey = "The license key is now registered to serial number {0}.";
        public static string msg_register_already_same_used_licensekey = "This license key is already registered to this PC.";
        public static string msg_register_already_used_licensekey = "This license key is already used by serial number {0}.";

        /* The program's own classes and dialogs */
        public static string msg_disallow_characters = "A path can't contain these characters: {0}";
        public static string msg_path_too_long = "The path is too long. A path may hold at most {0} characters.";
        public static string msg_new_version = "A new version ({0}) is available. You can download it from our website.";
        public static string msg_please_wait = "Please wait...";
        public static string msg_path_not_found = "No such file, folder or drive was found, or the pattern is empty.";
        public static string msg_database_error = "The program's settings database could not be opened.";
        public static string msg_select_folder = "Select folder";
        public static string msg_select_drive = "Select drive";
        public static string msg_pattern = "Pattern";
        public static string msg_meta_ipaddress = "IP address";
        public static string msg_meta_printername = "Printer name";

        #endregion

        /// <summary>
        /// The msg_* fields and their English values, taken once before any language is loaded.
        /// </summary>
        private static readonly Dictionary<FieldInfo, string> l_dicEnglish = new Dictionary<FieldInfo, string>();

        /// <summary>
        /// Runs once, before the first use of any member of clsLang, so even the first msg_* read
        /// already gives the saved language. All static field initializers run before this body,
        /// this dictionary's included, so every msg_* field still holds its English value here.
        /// </summary>
        static clsLang()
        {
            // This snapshot must come before LoadLanguage. Once a language is loaded the fields
            // hold its text, and only this dictionary can bring English back or fill keys a file
            // lacks.
            foreach (FieldInfo fi in GetMessageFields())
            {
                l_dicEnglish[fi] = (string)fi.GetValue(null);
            }

            // The language kept by SetLanguage; a missing Option.ini, key or language file
            // leaves English.
            StringBuilder sb = new StringBuilder(256);
            FolderProtect.clsCommon.main.GetPrivateProfileString("Option", "Language", c_DefaultLanguageCode, sb, sb.Capacity, GetOptionFile());
            string szCode = sb.ToString().Trim();
            // A code with no loadable file keeps the English texts and g_LanguageCode "en".
            // Option.ini is left as it is.
            if (!IsEnglish(szCode) && LoadLanguage(szCode))
            {
                g_LanguageCode = szCode;
            }
        }

        /// <summary>
        /// Fills cbo with English (Tag "en") and one item per Language\*.ini file (Text = its
        /// [Language] Name, Tag = its code), and selects the language in use.
        /// </summary>
        public void makeLanguageCode(Telerik.WinControls.UI.RadDropDownList cbo)
        {
            // English is always item 0, which is also what gets selected below when no item
            // matches.
            cbo.Items.Add(c_DefaultLanguageName);
            cbo.Items[cbo.Items.Count - 1].Tag = c_DefaultLanguageCode;

            string[] arrFiles = new string[0];
            // Without a Language folder only English is offered.
            if (Directory.Exists(GetLanguageFolder()))
                arrFiles = Directory.GetFiles(GetLanguageFolder(), "*.ini");
            // Directory.GetFiles returns no set order. Sorting by path puts the items in the order
            // of their codes, not of their display names.
            Array.Sort(arrFiles, StringComparer.OrdinalIgnoreCase);

            foreach (string szFile in arrFiles)
            {
                string szCode = Path.GetFileNameWithoutExtension(szFile);
                // English is built in; an en.ini would only repeat it.
                if (szCode.Length == 0 || IsEnglish(szCode))
                    continue;

                StringBuilder sb = new StringBuilder(256);
                // The default is empty, so a file without [Language] Name shows its code instead.
                FolderProtect.clsCommon.main.GetPrivateProfileString(c_SectionLanguage, c_KeyName, "", sb, sb.Capacity, szFile);
                string szName = sb.ToString().Trim();
                if (szName.Length == 0)
                    szName = szCode;

                cbo.Items.Add(szName);
                cbo.Items[cbo.Items.Count - 1].Tag = szCode;
            }

            int dwSelect = 0;
            for (int dwIndex = 0; dwIndex < cbo.Items.Count; dwIndex++)
            {
                // Case is ignored because g_LanguageCode can come from Option.ini as typed there,
                // while the Tag comes from the file name; e.g. "DE" there still selects de.ini.
                if (string.Equals(cbo.Items[dwIndex].Tag as string, g_LanguageCode, StringComparison.OrdinalIgnoreCase))
                {
                    dwSelect = dwIndex;
                    break;
                }
            }
            cbo.SelectedIndex = dwSelect;
        }

        /// <summary>
        /// Switches to the language whose code is szTagValue ("en" = the built-in English) and
        /// keeps the choice in Option.ini. False, with nothing changed, when its file is missing
        /// or can't be read. szDisplayValue is the item's text and is not needed.
        /// </summary>
        public bool SetLanguage(string szDisplayValue, string szTagValue)
        {
            // A null or blank tag is refused before anything changes.
            string szCode = (szTagValue ?? "").Trim();
            if (szCode.Length == 0)
                return false;

            // English needs no file: the snapshot is put back, and the code is stored in lower
            // case as "en".
            if (IsEnglish(szCode))
            {
                RestoreEnglish();
                szCode = c_DefaultLanguageCode;
            }
            else if (!LoadLanguage(szCode))
            {
                return false;
            }
            // Set only after the texts have changed, so it always names the language the fields
            // hold.
            g_LanguageCode = szCode;

            // Does nothing when the folder exists. On first use it makes the folder Option.ini is
            // written into.
            Directory.CreateDirectory(FolderProtect.clsGlobal.clsGlobal.g_ProgramDataProdFolder);
            FolderProtect.clsCommon.main.WritePrivateProfileString("Option", "Language", szCode, GetOptionFile());
            return true;
        }

        /// <summary>
        /// The file of a language: Language\&lt;code&gt;.ini in the program's folder.
        /// </summary>
        private static string GetLanguageFile(string szCode)
        {
            return Path.Combine(GetLanguageFolder(), szCode + ".ini");
        }

        private static string GetLanguageFolder()
        {
            // Taken from the assembly's own path, so the result does not depend on the current
            // directory.
            return Path.Combine(Path.GetDirectoryName(typeof(clsLang).Assembly.Location), c_LanguageFolder);
        }

        private static string GetOptionFile()
        {
            // The same file the static constructor reads and SetLanguage writes.
            return FolderProtect.clsGlobal.clsGlobal.g_ProgramDataProdFolder + "\\Option.ini";
        }

        private static bool IsEnglish(string szCode)
        {
            return string.Equals(szCode, c_DefaultLanguageCode, StringComparison.OrdinalIgnoreCase);
        }

        private static List<FieldInfo> GetMessageFields()
        {
            List<FieldInfo> lstFields = new List<FieldInfo>();
            foreach (FieldInfo fi in typeof(clsLang).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // Only public static string fields whose names start with msg_ (case-sensitive)
                // count. Constants (IsLiteral) and readonly fields are left out because SetValue
                // is used on each field. g_LanguageCode lacks the prefix, so it is never
                // overwritten.
                if (fi.FieldType == typeof(string) && !fi.IsLiteral && !fi.IsInitOnly && fi.Name.StartsWith(c_MsgPrefix, StringComparison.Ordinal))
                    lstFields.Add(fi);
            }
            return lstFields;
        }

        private static void RestoreEnglish()
        {
            foreach (KeyValuePair<FieldInfo, string> kv in l_dicEnglish)
            {
                // Covers every msg_* field, including those a language file had left in English.
                kv.Key.SetValue(null, kv.Value);
            }
        }

        /// <summary>
        /// Sets every msg_* field from the language's [Strings] section; a missing key keeps the
        /// English text.
        /// </summary>
        private static bool LoadLanguage(string szCode)
        {
            string szFile = GetLanguageFile(szCode);
            // Checked before any field changes, so a missing file leaves the current texts.
            if (!File.Exists(szFile))
                return false;

            // One buffer of c_MaxValueSize characters serves every key.
            StringBuilder sb = new StringBuilder(c_MaxValueSize);
            foreach (KeyValuePair<FieldInfo, string> kv in l_dicEnglish)
            {
                // The default is the English value, not the text now shown. Switching from one
                // language to another therefore never leaves text of the first behind.
                FolderProtect.clsCommon.main.GetPrivateProfileString(c_SectionStrings, kv.Key.Name, kv.Value, sb, sb.Capacity, szFile);
                // An empty value (key=) also falls back to English. The two characters \ and n
                // become a line break; e.g. "Line1\nLine2" shows on two lines.
                kv.Key.SetValue(null, sb.Length > 0 ? sb.ToString().Replace("\\n", "\n") : kv.Value);
            }
            // True even when the file has no [Strings] section; every text is then English.
            return true;
        }
    }
}
