/*
 * Moves a grid's current cell one row down in its first visible column, and back to row 0 after
 * the last row: with 3 rows and row 2 current, row 0 is selected. An empty grid is left alone.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace Misc
{
    public class Data
    {
        public static void SelectNextRow(DataGridView dgv, bool wrap)
        {
            if (dgv.Rows.Count == 0)
                return;

            for (int i = 0; i < dgv.Columns.Count; i++)
                if (dgv.Columns[i].Visible == true)
                {
                    int j = dgv.CurrentCell.RowIndex;

                    if (j + 1 < dgv.Rows.Count)
                        dgv.CurrentCell = dgv[i, j + 1];
                    else
                        dgv.CurrentCell = dgv[i, 0];
                    return;
                }
        }
    }
}
