using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FolderProtect.ElevatedDrop
{
    public class ElevatedDragDropArgs : EventArgs
    {
        /// <summary>
        /// The handle given to EnableDragDrop for the control that took the drop.
        /// </summary>
        public IntPtr HWnd { get; set; }
        public IEnumerable<string> Files { get; set; }
    }

    /// <summary>
    /// Lets controls take files dropped from Explorer and reports every drop through one event,
    /// with the handle of the control that took it.
    /// </summary>
    public class ElevatedDragDropManager
    {
        public static readonly ElevatedDragDropManager Instance = new ElevatedDragDropManager();

        public event EventHandler<ElevatedDragDropArgs> ElevatedDragDrop;

        private ElevatedDragDropManager()
        {
        }

        /// <summary>
        /// The control with that handle, and the controls inside it, accept dropped files.
        /// </summary>
        public void EnableDragDrop(IntPtr hWnd)
        {
            Control ctl = Control.FromHandle(hWnd);
            if (ctl != null)
                EnableDragDrop(ctl, hWnd);
        }

        private void EnableDragDrop(Control ctl, IntPtr hWnd)
        {
            ctl.AllowDrop = true;
            ctl.DragEnter += (sender, e) =>
            {
                e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            };
            ctl.DragDrop += (sender, e) =>
            {
                string[] arrFiles = e.Data.GetData(DataFormats.FileDrop) as string[];
                if (arrFiles != null && ElevatedDragDrop != null)
                    ElevatedDragDrop(this, new ElevatedDragDropArgs { HWnd = hWnd, Files = arrFiles });
            };
            foreach (Control child in ctl.Controls)
                EnableDragDrop(child, hWnd);
        }
    }
}
