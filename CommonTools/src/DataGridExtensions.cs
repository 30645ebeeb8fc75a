/*
 * Extension methods over WinForms DataGridView and its cells. They turn a grid's contents into a
 * DataTable, either the bound source itself or a table rebuilt column by column from grid rows,
 * and pass that table to this library's DataTable export. They also copy selected cells to the
 * clipboard, convert single cell values through string conversions, and scroll a row into view.
 * RowsToDataTable and SelectedRowsToDataTable build columns by the same rule: they strip "DgCol"
 * from column names and can skip hidden columns.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common.Tools
{
    public static class DataGridExtensions
    {
         
        /// <summary>
        /// When visibleonly is false and the grid is bound to a DataTable or DataView, the bound
        /// data is exported directly, so source columns not shown in the grid are included. A
        /// DataView goes through ToTable, which keeps its current filter and sort. Any other
        /// source, or visibleonly set to true, goes through RowsToDataTable instead.
        /// </summary>
        public static void ExtractToExcelFile(this DataGridView DgView,string filename, bool visibleonly = false)
        {   if (DgView.DataSource != null & !visibleonly)
            {
                if (DgView.DataSource is DataTable) (DgView.DataSource as DataTable).ExtractToExcelFile(filename);
                else if (DgView.DataSource is DataView) (DgView.DataSource as DataView).ToTable().ExtractToExcelFile(filename);
                else DgView.RowsToDataTable(visibleonly).ExtractToExcelFile(filename);
            }
            else DgView.RowsToDataTable(visibleonly).ExtractToExcelFile(filename);

        }
        /// <summary>
        /// GetClipboardContent can return null, so the clipboard is set only when there is content;
        /// passing true keeps the data on the clipboard after the application exits.
        /// </summary>
        public static void PanoyaKopyala(this DataGridView DgView)
        {
            DataObject dataObj = DgView.GetClipboardContent();
            if (dataObj != null) Clipboard.SetDataObject(dataObj, true);
        } 
        public static bool VScrollBarVisible(this DataGridView dgv)
        {
            // Relies on the grid holding its own child VScrollBar control; First throws if there
            // is none.
            return dgv.Controls.OfType<VScrollBar>().First().Visible;
        }  
        /// <summary>
        /// For an unfiltered call on a bound grid, this returns the bound object itself rather than
        /// a new table, and a DataView yields its underlying Table, ignoring the view's filter and
        /// sort. Otherwise a new table is built with one column per grid column.
        /// </summary>
        public static DataTable RowsToDataTable(this DataGridView DgView, bool visibleonly = false)
        {
            if (DgView.DataSource != null & !visibleonly)
            {
                if (DgView.DataSource is DataTable) return DgView.DataSource as DataTable;
                if (DgView.DataSource is DataView) return (DgView.DataSource as DataView).Table;
            }
            DataTable dt = new DataTable();
            for (int j = 0; j < DgView.Columns.Count; j++)
            {
                var column = DgView.Columns[j];
                // Every "DgCol" occurrence is removed, so "DgColName" becomes "Name"; two grid
                // columns that end up with the same name make Columns.Add throw.
                var kolonAdi = column.Name.Replace("DgCol", "");
                if (visibleonly & !column.Visible) continue;
                if (column.ValueType == null) dt.Columns.Add(kolonAdi);
                else dt.Columns.Add(kolonAdi, column.ValueType);

            }
            // Add row values
            foreach (DataGridViewRow row in DgView.Rows)
            {
                DataRow dr = dt.NewRow();
                // h counts hidden cells skipped so far and shifts later values left. With columns
                // A visible, B hidden and C visible, j=1 is skipped with h=1, and C's value goes
                // to dr[1].
                int h = 0;
                for (int j = 0; j < DgView.Columns.Count; j++)
                {
                    if (visibleonly & !row.Cells[j].Visible) { h++; continue; }
                    dr[j - h] = row.Cells[j].Value;
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        public static DataTable SelectedRowsToDataTable(this DataGridView dg, bool visibleonly = false)
        {
            DataTable dt = new DataTable();


            DataGridViewColumn column;
            int totalcolumnCount = dg.Columns.Count;

            for (int i = 0; i < totalcolumnCount; ++i)
            {
                column = dg.Columns[i];
                var kolonAdi = column.Name.Replace("DgCol", "");
                if (visibleonly & !column.Visible) continue;
                if (column.ValueType == null) dt.Columns.Add(kolonAdi);
                else dt.Columns.Add(kolonAdi, column.ValueType);
            }

            // SelectedRows holds only whole selected rows, so selecting single cells gives a table
            // with columns but no rows.
            foreach (DataGridViewRow item in dg.SelectedRows )
            {
                DataRow row = dt.NewRow();
                int h = 0;
                for (int j = 0; j < totalcolumnCount; j++)
                {
                    if (visibleonly & !item.Cells[j].Visible) { h++; continue; }

                    row[j - h] = item.Cells[j].Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }


        public static DateTime ValueToDateTime(this DataGridViewCell cell)
        {
            return cell.Value.ToNullableString().ToDateTime();
        }

        public static string ValueToShortDateString(this DataGridViewCell cell)
        {
            return cell.ValueToDateTime().ToShortDateString();
        }
        public static string ValueToNullableString(this DataGridViewCell cell)
        {
            return cell.Value.ToNullableString();
        }
        public static int ValueToInt32(this DataGridViewCell cell)
        {
            return cell.ValueToNullableString().ToInt32();
        }
        public static bool ValueToBoolean(this DataGridViewCell cell)
        {
            return cell.ValueToNullableString().ToBoolean();
        }
        public static double ValueToDouble(this DataGridViewCell cell)
        {
            return cell.ValueToNullableString().ToDouble();
        }

        public static decimal ValueToDecimal(this DataGridViewCell cell)
        {
            return cell.ValueToNullableString().ToDecimal();
        }
        public static string[] ValueToStringSplit(this DataGridViewCell cell, params string[] chars)
        {
            return cell.ValueToNullableString().ToStringSplit(chars);
        }


        public static bool RowSelected(this System.Windows.Forms.DataGridView dgv)
        {
            // Only full-row selections count, so a selection of single cells makes this false.
            return dgv.RowCount > 0 && dgv.SelectedRows.Count > 0;
        }
        public static void EnsureVisibleRow(this System.Windows.Forms.DataGridView DgView, int rowToShow)
        {
            if (rowToShow >= 0 && rowToShow < DgView.RowCount)
            {
                // DisplayedRowCount(false) counts only fully shown rows. With first row 10 and 5
                // rows shown, row 20 sets the first row to 20-5+1=16, making row 20 the last one
                // fully shown. Row 3 becomes the first row, and rows 10 to 14 cause no scroll.
                int countVisible = DgView.DisplayedRowCount(false);
                int firstVisible = DgView.FirstDisplayedScrollingRowIndex;
                if (rowToShow < firstVisible)
                {
                    DgView.FirstDisplayedScrollingRowIndex = rowToShow;
                }
                else if (rowToShow >= firstVisible + countVisible)
                {
                    DgView.FirstDisplayedScrollingRowIndex = rowToShow - countVisible + 1;
                }
            }
        }

    }

}
