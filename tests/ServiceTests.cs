using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Xunit;

namespace FolderProtect.Tests
{
    public class ServiceTests : ProgramTest
    {
        [Fact]
        public void OptionsPageStatementsWriteAndReadTheAutorunRow()
        {
            Assert.True(new clsSQLite.clsSQLite().IsConnectionDB(false));
            foreach (string sql in new[] { "delete from tb_option ", "insert into tb_option  (autorun)   values ( 1) " })
                new SQLiteCommand(sql, clsSQLite.clsSQLite.sql_conn).ExecuteNonQuery();

            SQLiteDataReader reader = new SQLiteCommand("select autorun from tb_option ", clsSQLite.clsSQLite.sql_conn).ExecuteReader();
            int rows = 0, autorun = 0;
            while (reader.Read())
            {
                autorun = (int)reader["autorun"];
                rows++;
            }
            reader.Close();
            Assert.Equal(1, rows);
            Assert.Equal(1, autorun);
        }

        private class Window : IMyOutputWatermarkCloseInterface
        {
            public readonly ManualResetEvent Closed = new ManualResetEvent(false);
            public void CloseByUninstall() { Closed.Set(); }
        }

        private static bool Send(string line)
        {
            try
            {
                using (var pipe = new NamedPipeClientStream(".", clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.Out))
                {
                    pipe.Connect(1000);
                    var writer = new StreamWriter(pipe);
                    writer.WriteLine(line);
                    writer.Flush();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [Fact]
        public void UninstallRequestClosesTheWindowAndCloseLocalPipeServerStopsTheServer()
        {
            var window = new Window();
            new clsPipeServer.main(window).PipeServerStart();

            Assert.True(Send(clsPipeServer.main.c_CloseByUninstall));
            Assert.True(window.Closed.WaitOne(5000));

            new clsPIPE.Main().CloseLocalPipeServer(clsGlobal.clsGlobal.g_PipeNameOfMainApp);
            Thread.Sleep(300);
            Assert.False(Send(clsPipeServer.main.c_CloseByUninstall));
        }
    }
}
