using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace FolderProtect.clsPipeServer
{
    /// <summary>
    /// The main window's named-pipe server on g_PipeNameOfMainApp. Each client sends one line:
    /// c_CloseByUninstall (setup uninstalls the program) closes the window; c_StopServer
    /// (clsPIPE.Main.CloseLocalPipeServer) ends the server.
    /// </summary>
    public class main
    {
        public const string c_CloseByUninstall = "CloseByUninstall";
        public const string c_StopServer = "StopServer";

        private IMyOutputWatermarkCloseInterface l_Owner;

        public main(IMyOutputWatermarkCloseInterface owner)
        {
            l_Owner = owner;
        }

        public void PipeServerStart()
        {
            Thread thServer = new Thread(PipeServerLoop);
            thServer.IsBackground = true;
            thServer.Start();
        }

        private void PipeServerLoop()
        {
            while (true)
            {
                string szRequest;
                try
                {
                    using (NamedPipeServerStream pipe = new NamedPipeServerStream(clsGlobal.clsGlobal.g_PipeNameOfMainApp, PipeDirection.In))
                    {
                        pipe.WaitForConnection();
                        szRequest = new StreamReader(pipe).ReadLine();
                    }
                }
                catch (IOException)
                {
                    // Another instance already serves this pipe.
                    return;
                }

                if (szRequest == c_StopServer)
                    return;
                if (szRequest == c_CloseByUninstall)
                    l_Owner.CloseByUninstall();
            }
        }
    }
}
