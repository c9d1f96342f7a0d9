/*
 * A modal Windows Forms dialog that lets the user pick one part, or several, from a
 * caller-supplied table. The caller sets the public fields (parts, options, filter, flags,
 * preselection) before showing it. Load builds a private "Parts" table bound to the grid, restores
 * saved geometry and sort, and fills it through fill_parts_table, which turns the filter text into
 * a DataTable.Select expression and reruns on every filter edit. On closing with OK the current
 * and selected rows are copied back into the result fields, and window geometry and sort are
 * written into options on every close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AuctionManager
{
	public partial class SelectPartDialog : Form
	{
		/// <summary>
		/// Source rows for the grid; must be set before showing and hold PartNumber, Description,
		/// SupplierPartNumber, Count, Min and ID, plus IsBuilt and SupplierID when those filters
		/// are active.
		/// </summary>
		public DataTable parts;
		public bool allow_multiple;
		/// <summary>
		/// Set true on OK only when the selected row count equals the full row count of parts, so a
		/// filtered grid never reports all parts.
		/// </summary>
		public bool all_parts;
		public bool show_built;
		/// <summary>
		/// A negative value means no supplier restriction is added to the filter.
		/// </summary>
		public int supplier_id;
		/// <summary>
		/// Used to preselect a row only when selected_pn is empty; set to -1 on OK with no current
		/// row.
		/// </summary>
		public int selected_id;
		/// <summary>
		/// On input a comma-separated list whose spaces are stripped; on OK it is replaced by the
		/// current row's single part number.
		/// </summary>
		public string selected_pn;
		public string[] selected_pns;
		public string filter;
		/// <summary>
		/// Must be set before Load; it is both read for saved layout and written back on close.
		/// </summary>
		public Options options;
		/// <summary>
		/// Disables only the Select button; a double-click on a cell still closes with OK.
		/// </summary>
		public bool cancel_only;

		private Resources resources;

		public SelectPartDialog()
		{
			try
			{
				InitializeComponent();

				allow_multiple = false;
				filter = "";
				selected_pn = "";
				// Resizing a null reference creates an empty array, so selected_pns is never null
				// even when the caller does not set it.
				Array.Resize(ref selected_pns, 0);
				all_parts = false;
				show_built = true;
				supplier_id = -1;
				cancel_only = false;

			}
			catch
			{
				// Frees whatever the designer code created before rethrowing the construction
				// failure.
				Dispose(true);
				throw;
			}
		}


		private void SelectPartDialog_Load(object sender, EventArgs e)
		{
			DataGridViewTextBoxColumn column;
			DataColumn column2;
			DataTable dataTable = null;
			column2 = null;
			column = null;
			int n;
			bool ok_enabled;
			char[] separator;
			String[] arr = null;

			resources = new Resources();

			// A saved width of zero or less means no geometry was stored, so the designer size and
			// centred start position stay.
			if (options.general.select_part_window_width > 0)
			{
				this.Width = options.general.select_part_window_width;
				this.Height = options.general.select_part_window_height;
				this.Top = options.general.select_part_window_top;
				this.Left = options.general.select_part_window_left;
			}

			Button_OK.Image = resources.image_button_ok;
			button1.Image = resources.image_button_cancel;
			Button_SelectAll.Image = resources.image_button_ok;

			// Tables
			dataTable = new DataTable();
			dataTable.TableName = "Parts";
			
			column2 = new DataColumn();
			column2.ColumnName = "ColumnPartNumber";
			column2.DataType = typeof(string);
			dataTable.Columns.Add(column2);

			column2 = new DataColumn();
			column2.ColumnName = "ColumnDescription";
			column2.DataType = typeof(string);
			dataTable.Columns.Add(column2);

			column2 = new DataColumn();
			column2.ColumnName = "ColumnStockCount";
			column2.DataType = typeof(string);
			dataTable.Columns.Add(column2);

			column2 = new DataColumn();
			column2.ColumnName = "ColumnMinStock";
			column2.DataType = typeof(string);
			dataTable.Columns.Add(column2);
			
			column2 = new DataColumn();
			column2.ColumnName = "ColumnID";
			column2.DataType = typeof(int);
			dataTable.Columns.Add(column2);

			this.tablesDataSet = new DataSet();
			this.tablesDataSet.DataSetName = "tablesDataSet";
			this.tablesDataSet.Tables.Add(dataTable);

			// Data grid view columns.
			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Part Number";
			column.DataPropertyName = "ColumnPartNumber";
			column.Name = "ColumnPartNumber";
			// Widths follow the restored form width, e.g. 502 gives (502 - 120) * 0.30 = 114 and *
			// 0.62 = 236 after truncation.
			column.Width = (int)((this.Width - 120) * 0.30);
			this.dataGridView_Parts.Columns.Add(column);
			column = new DataGridViewTextBoxColumn();

			column.HeaderText = "Description";
			column.DataPropertyName = "ColumnDescription";
			column.Name = "ColumnDescription";
			column.Width = (int)((this.Width - 120) * 0.62);
			this.dataGridView_Parts.Columns.Add(column);

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Stock Count";
			column.DataPropertyName = "ColumnStockCount";
			column.Name = "ColumnStockCount";
			column.Width = 55;
			this.dataGridView_Parts.Columns.Add(column);

			column = new DataGridViewTextBoxColumn();
			column.HeaderText = "Min Stock";
			column.DataPropertyName = "ColumnMinStock";
			column.Name = "ColumnMinStock";
			column.Width = 55;
			this.dataGridView_Parts.Columns.Add(column);

			// Hidden column carrying the part ID for preselection and for the returned
			// selected_id.
			column = new DataGridViewTextBoxColumn();
			column.DataPropertyName = "ColumnID";
			column.Name = "ColumnID";
			column.Visible = false;
			this.dataGridView_Parts.Columns.Add(column);

			// Data grid view table.
			this.dataGridView_Parts.DataSource = this.tablesDataSet;
			this.dataGridView_Parts.DataMember = "Parts";
			this.dataGridView_Parts.RowsDefaultCellStyle.SelectionBackColor = Colour.DarkBlue;
			this.dataGridView_Parts.AlternatingRowsDefaultCellStyle.BackColor = Colour.AlternatingBack;

			// Saved order 0 and 1 match ListSortDirection Ascending and Descending; -1, stored
			// when the grid was unsorted, skips sorting.
			if (options.general.select_part_sort_order == 0 || options.general.select_part_sort_order == 1)
			{
				dataGridView_Parts.Sort(dataGridView_Parts.Columns[options.general.select_part_sort_index], 
                    (ListSortDirection)options.general.select_part_sort_order);
			}

			// Fill in data.
			this.fill_parts_table();

			if (this.dataGridView_Parts.Rows.Count != 0)
			{
				dataGridView_Parts.CurrentCell = dataGridView_Parts[0, 0];
			}

			// Assigning different text raises TextChanged, so the table is refilled with this
			// filter before the preselection loops below run.
			if (filter != null)
			{
				TextBox_Filter.Text = filter;
				TextBox_Filter.SelectionLength = filter.Length;
				Label_LoadedFilter.Text = "Initial Filter: " + filter;
			}

			if (allow_multiple)
			{
				dataGridView_Parts.MultiSelect = true;
				this.Button_SelectAll.Visible = true;
			}

			if (selected_pn.Length != 0)
			{
				separator = new char[1];
				separator[0] = ',';
				// For example "AB-1, CD-2" becomes ["AB-1", "CD-2"]; the first grid row matching
				// either entry becomes current.
				arr = selected_pn.Replace(" ", "").Split(separator);
				for (n = 0; n < dataGridView_Parts.Rows.Count; n++)
				{
					if (Array.IndexOf(arr, (string)dataGridView_Parts.Rows[n].Cells["ColumnPartNumber"].Value) >= 0)
					{
						dataGridView_Parts.CurrentCell = dataGridView_Parts[0, n];
						break;
					}
				}
			}
			else
			{
				for (n = 0; n < dataGridView_Parts.Rows.Count; n++)
				{
					if ((int)dataGridView_Parts.Rows[n].Cells["ColumnID"].Value == this.selected_id)
					{
						dataGridView_Parts.CurrentCell = dataGridView_Parts[0, n];
						break;
					}
				}
			}

			if (cancel_only == true)
			{
				ok_enabled = false;
			}
			else
			{
				ok_enabled = true;
			}

			Button_OK.Enabled = ok_enabled;
		}

		private void fill_parts_table()
		{
			string expression;
			int n, n2;
			DataRow row;
			DataRow[] dataRow;
			int n1;
			String[] arr;
			String pattern;

			pattern = null;
			expression = null;
			String[] orRes = null;
			arr = null;
			dataRow = null;
			row = null;

			// Text is uppercased and stripped of '*' before escaping, which frees '*' to serve as
			// the separator for the keyword splits below.
			pattern = Misc.Expression.EscapeChars(TextBox_Filter.Text.ToUpper().Replace("*", ""));

			expression = "";
			// Because the text is already uppercased, typed "or"/"and" act as keywords too; "RES
			// AND 10K OR CAP" yields groups "RES AND 10K" and "CAP", and each term must match
			// PartNumber, Description or SupplierPartNumber.
			pattern = pattern.Replace(" OR ", "*");
			orRes = pattern.Split('*');
			for (n1 = 0; n1 < orRes.Length; n1++)
			{
				if (n1 > 0)
				{
					expression = expression + " OR ";
				}
				expression = expression + "(";
				arr = orRes[n1].Replace(" AND ", "*").Split('*');
				for (n2 = 0; n2 < arr.Length; n2++)
				{
					if (n2 > 0)
					{
						expression = expression + " AND ";
					}
					expression = expression + "(([PartNumber] LIKE '*" + arr[n2] + "*')";
					expression = expression + " OR ([Description] LIKE '*" + arr[n2] + "*')";
					expression = expression + " OR ([SupplierPartNumber] LIKE '*" + arr[n2] + "*'))";
				}
				expression = expression + ")";
			}

			// Existing rows are cleared so each filter change shows only the new matches.
			tablesDataSet.Tables["Parts"].Clear();

			if (!this.show_built)
			{
				if (expression.Length != 0)
				{
					expression = "(" + expression + ") AND ";
				}
				expression = expression + "(IsBuilt = false)";
			}

			// Each extra restriction wraps the expression so far in parentheses and ANDs onto it,
			// keeping the OR groups from binding loosely.
			if (this.supplier_id >= 0)
			{
				if (expression.Length != 0)
				{
					expression = "(" + expression + ") AND ";
				}
				expression = expression + "(SupplierID = " + supplier_id + ")";
			}

			dataRow = parts.Select(expression);

			for (n = 0; n < dataRow.Length; n++)
			{
				row = tablesDataSet.Tables["Parts"].NewRow();
				row["ColumnPartNumber"] = dataRow[n]["PartNumber"];
				row["ColumnDescription"] = dataRow[n]["Description"];
				row["ColumnStockCount"] = dataRow[n]["Count"];
				row["ColumnMinStock"] = dataRow[n]["Min"];
				row["ColumnID"] = dataRow[n]["ID"];

				this.tablesDataSet.Tables["Parts"].Rows.Add(row);
			}
		}

		private void SelectPartDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Results are written only on OK; cancelling leaves the caller's input values in the
			// fields.
			if (this.DialogResult == DialogResult.OK)
			{
				if (dataGridView_Parts.CurrentRow != null)
				{
					this.selected_id = (int)dataGridView_Parts.CurrentRow.Cells["ColumnID"].Value;
					this.selected_pn = (string)dataGridView_Parts.CurrentRow.Cells["ColumnPartNumber"].Value;

					if (allow_multiple)
					{
						Array.Resize(ref this.selected_pns, dataGridView_Parts.SelectedRows.Count);

						for (int n2 = 0; n2 < dataGridView_Parts.SelectedRows.Count; n2++)
						{
							this.selected_pns[n2] = (string)dataGridView_Parts.SelectedRows[n2].Cells["ColumnPartNumber"].Value;
						}

						// Compared with the unfiltered source count, not the rows shown.
						if(dataGridView_Parts.SelectedRows.Count == parts.Rows.Count)
						{
							this.all_parts = true;
						}
					}
				}
				else
				{
					this.selected_id = -1;
					this.selected_pn = "";
					if (allow_multiple)
					{
						Array.Resize(ref this.selected_pns, 0);
					}
					this.all_parts = false;
				}
			}

			// Geometry is saved on every close, including Cancel, so the next Load restores it.
			options.general.select_part_window_width = this.Width;
			options.general.select_part_window_height = this.Height;
			options.general.select_part_window_top = this.Top;
			options.general.select_part_window_left = this.Left;

			if (dataGridView_Parts.SortedColumn != null)
			{
				options.general.select_part_sort_index = dataGridView_Parts.SortedColumn.Index;
			}
			// SortOrder None, Ascending and Descending minus one give -1, 0 and 1, the values Load
			// checks before sorting.
			options.general.select_part_sort_order = (int)dataGridView_Parts.SortOrder - 1;

		}

		private void dataGridView_Parts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void TextBox_Filter_TextChanged(object sender, EventArgs e)
		{
			fill_parts_table();
		}

		private void TextBox_Filter_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is Escape; clearing the text refills the grid through TextChanged.
			if (e.KeyChar == 27)
			{
				TextBox_Filter.Text = "";
			}
		}

		private void Button_SelectAll_Click(object sender, EventArgs e)
		{
			int n;

			// Only rows currently shown by the filter are selected; the button is visible only
			// when allow_multiple enabled multi-select.
			for (n = 0; n < dataGridView_Parts.Rows.Count; n++)
			{
				dataGridView_Parts.Rows[n].Selected = true;
			}
		}

	}
}
