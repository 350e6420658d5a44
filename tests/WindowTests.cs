using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using Xunit;

namespace FolderProtect.Tests
{
    /// <summary>
    /// The main window's own rules, run on a window whose controls are never built: WPF, which its
    /// InitializeComponent needs, does not run under Mono.
    /// </summary>
    public class WindowTests : ProgramTest
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly object window = FormatterServices.GetUninitializedObject(typeof(frmOutputWatermarkMain));

        public WindowTests()
        {
            Set("refCommon", new clsCommon.main());
            Set("refLog", new clsLog.main());
            Set("l_szPrevIncludeProcess", "");
            Set("l_szPrevExcludeProcess", "");
        }

        private void Set(string name, object value) => typeof(frmOutputWatermarkMain).GetField(name, Private).SetValue(window, value);
        private object Get(string name) => typeof(frmOutputWatermarkMain).GetField(name, Private).GetValue(window);
        private object Call(string name, params object[] args) => typeof(frmOutputWatermarkMain).GetMethod(name, Private).Invoke(window, args);

        /// <summary>
        /// Sets a field of the window's wm_data, or of one of its slots ("wmText_01.wmText").
        /// </summary>
        private void SetMark(string path, object value)
        {
            FieldInfo dataField = typeof(frmOutputWatermarkMain).GetField("wm_data", Private);
            object data = dataField.GetValue(window);
            string[] parts = path.Split('.');
            if (parts.Length == 1)
            {
                data.GetType().GetField(parts[0]).SetValue(data, value);
            }
            else
            {
                FieldInfo slotField = data.GetType().GetField(parts[0]);
                object slot = slotField.GetValue(data);
                slot.GetType().GetField(parts[1]).SetValue(slot, value);
                slotField.SetValue(data, slot);
            }
            dataField.SetValue(window, data);
        }

        private void ClearMarks()
        {
            foreach (string slot in new[] { "wmImage_01", "wmImage_02", "wmImage_03", "wmImage_04" })
                SetMark(slot + ".wmImage", "");
            foreach (string slot in new[] { "wmText_01", "wmText_02", "wmText_03", "wmText_04" })
                SetMark(slot + ".wmText", "");
            SetMark("wmQRCode.wmQRText", "");
            SetMark("wmIncludeProcess", "");
            SetMark("wmExcludeProcess", "");
        }

        [Fact]
        public void ApplyInjectsTheDriverReinjectsWhenTheListsChangeAndStopsItWithoutMarks()
        {
            string log = DataFolder + "\\OutputWatermark.log";
            File.Delete(log);
            ClearMarks();
            SetMark("wmHowTo", 1);
            SetMark("wmProcessType", 1);
            SetMark("wmIncludeProcess", "winword.exe");
            SetMark("wmText_01.isUsed", 1);
            SetMark("wmText_01.wmText", "CONFIDENTIAL");

            Call("StartStopInject");
            Assert.True((bool)Get("bStartStopInject_Result"));
            Assert.True(new clsCommon.main().MyIsInjectDriverRunning(clsCommon.main.g_DriverName_Normal));
            Assert.Equal("winword.exe", Get("l_szPrevIncludeProcess"));

            SetMark("wmIncludeProcess", "AcroRd32.exe");
            Call("StartStopInject");
            Assert.True((bool)Get("bStartStopInject_Result"));
            Assert.Equal("AcroRd32.exe|AcroDist.exe", Get("l_szPrevIncludeProcess"));
            Assert.Contains("need reinject", File.ReadAllText(log));

            SetMark("wmHowTo", 2);
            Call("StartStopInject");
            Assert.True((bool)Get("bStartStopInject_Result"));
            Assert.False(new clsCommon.main().MyIsInjectDriverRunning(clsCommon.main.g_DriverName_Normal));
        }

        private object GetMark(string path)
        {
            object data = Get("wm_data");
            string[] parts = path.Split('.');
            object slot = parts.Length == 1 ? data : data.GetType().GetField(parts[0]).GetValue(data);
            return slot.GetType().GetField(parts[parts.Length - 1]).GetValue(slot);
        }

        [Fact]
        public void SavedMarksComeBackFromOutputwmJsonWithTheirTexts()
        {
            string json = DataFolder + "\\outputwm-test.json";
            ClearMarks();
            SetMark("wmHowTo", 1);
            SetMark("wmText_02.wmText", "<Text>\"Top secret\"\r\n\u00e9t\u00e9 \\\\server</Text>");
            SetMark("wmText_02.wmTextColor", unchecked((int)0xFF800000));
            SetMark("wmImage_03.wmImage", "C:\\Marks\\logo.png");
            SetMark("wmQRCode.wmQRText", "{IPAddress}");
            SetMark("wmExcludeProcess", "a.exe|b.exe");
            Assert.True((bool)Call("CreateJSONFileForWatermark", json));

            ClearMarks();
            SetMark("wmHowTo", 0);
            Assert.True((bool)Call("LoadJSONFileForWatermark", json));
            Assert.Equal(1, GetMark("wmHowTo"));
            Assert.Equal("<Text>\"Top secret\"\r\n\u00e9t\u00e9 \\\\server</Text>", GetMark("wmText_02.wmText"));
            Assert.Equal(unchecked((int)0xFF800000), GetMark("wmText_02.wmTextColor"));
            Assert.Equal("C:\\Marks\\logo.png", GetMark("wmImage_03.wmImage"));
            Assert.Equal("{IPAddress}", GetMark("wmQRCode.wmQRText"));
            Assert.Equal("a.exe|b.exe", GetMark("wmExcludeProcess"));
        }

        [Fact]
        public void PrinterDataIsOneFixedSizeBlockWithTheAddressFilledIn()
        {
            string dat = DataFolder + "\\outputwm-test.dat";
            ClearMarks();
            Set("g_szIPAddress", "10.1.2.3");
            SetMark("wmText_01.wmText", "From {IPAddress}");
            Assert.True((bool)Call("CreateOutputWatermarkData", Enum.Parse(typeof(frmOutputWatermarkMain).GetNestedType("WatermarkFile", BindingFlags.NonPublic), "Printer"), dat));

            byte[] block = File.ReadAllBytes(dat);
            Type markType = typeof(frmOutputWatermarkMain).GetNestedType("TypeOutputWatermark", BindingFlags.NonPublic);
            Assert.Equal(System.Runtime.InteropServices.Marshal.SizeOf(markType), block.Length);
            string text = System.Text.Encoding.Unicode.GetString(block);
            Assert.Contains("From 10.1.2.3", text);
            Assert.Contains(clsLang.clsLang.msg_watermark_ask_content, text);
            Assert.Equal("From {IPAddress}", GetMark("wmText_01.wmText"));
        }
    }
}
