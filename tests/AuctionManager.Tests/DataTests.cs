/*
 * Checks Misc.Data.SelectNextRow on a two-row grid whose first column is hidden: from row 0 it
 * moves to row 1, and from the last row it wraps to row 0 in column 1, the first visible column.
 */
using System.Windows.Forms;
using Xunit;

namespace AuctionManager.Tests
{
    public class DataTests
    {
        [Fact]
        public void SelectNextRow_moves_down_and_wraps_to_the_first_row_in_the_first_visible_column()
        {
            // With AllowUserToAddRows off there is no new-row placeholder, so row 1 is the last
            // row and the next move wraps.
            using (var grid = new DataGridView { AllowUserToAddRows = false })
            using (var form = new Form())
            {
                form.Controls.Add(grid);
                grid.Columns.Add("hidden", "Hidden");
                grid.Columns.Add("name", "Name");
                grid.Columns[0].Visible = false;
                grid.Rows.Add("a", "1");
                grid.Rows.Add("b", "2");
                form.Show();

                grid.CurrentCell = grid[1, 0];
                Misc.Data.SelectNextRow(grid, true);
                Assert.Equal(1, grid.CurrentCell.RowIndex);

                Misc.Data.SelectNextRow(grid, true);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            }
        }
    }
}
