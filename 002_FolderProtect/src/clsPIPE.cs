using System;
using System.IO;
using System.IO.Pipes;

namespace FolderProtect.clsPIPE
{
    /// <summary>
    /// The client side of the program's named pipes.
    /// </summary>
    public class Main
    {
        /// <summary>
        /// Tells this machine's pipe server of that name to stop; nothing happens when none runs.
        /// </summary>
        public void CloseLocalPipeServer(string szPipeName)
        {
            try
            {
                using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", szPipeName, PipeDirection.Out))
                {
                    pipe.Connect(1000);
                    StreamWriter writer = new StreamWriter(pipe);
                    writer.WriteLine(clsPipeServer.main.c_StopServer);
                    writer.Flush();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
