using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (clsGlobal, the open database), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FolderProtect.Tests
{
    /// <summary>
    /// Base of the tests that run the program's code: its data folder is a fresh temporary folder,
    /// set before any of its classes read it.
    /// </summary>
    public abstract class ProgramTest
    {
        protected static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "fp-tests-" + Guid.NewGuid().ToString("N"));

        static ProgramTest()
        {
            Directory.CreateDirectory(DataFolder);
            clsGlobal.clsGlobal.g_ProgramDataProdFolder = DataFolder;
        }

        protected static string OptionIni => DataFolder + "\\Option.ini";

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static string ReadIni(string section, string key, string file)
        {
            var sb = new System.Text.StringBuilder(256);
            clsCommon.main.GetPrivateProfileString(section, key, "", sb, sb.Capacity, file);
            return sb.ToString();
        }

        /// <summary>
        /// Runs the action while a timer answers every modal dialog it opens; returns their titles.
        /// </summary>
        protected static List<string> AnswerDialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            var titles = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    titles.Add(form.Text);
                    form.DialogResult = answer;
                    form.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return titles;
        }
    }
}
