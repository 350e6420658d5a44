using System;
using Telerik.WinControls.UI;

namespace FolderProtect.clsComTelerik
{
    public class clsComTelerik
    {
        /// <summary>
        /// True when a row of the grid already holds the value in the column. Paths are compared
        /// without regard to case, as Windows does.
        /// </summary>
        public bool IsDuplicateExist(RadGridView grid, int dwColumn, string szValue)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (string.Equals(grid.Rows[i].Cells[dwColumn].Value as string, szValue, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }
    }
}
