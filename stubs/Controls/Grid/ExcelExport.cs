// Stands in for the commercial WinForms control library's grid Excel exporter: writes the grid's
// visible columns (in shown order, under their captions) and rows to a real .xls through NPOI.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }

        public void Export(UltraGrid grid, string fileName)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm");
            // Only the first band's visible columns and top-level rows are written, with no grid
            // appearances, while the library's exporter also writes child bands.
            UltraGridColumn[] columns = grid.DisplayLayout.Bands.Count == 0 ? new UltraGridColumn[0]
                : grid.DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToArray();
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Length; c++) header.CreateCell(c).SetCellValue(columns[c].Header.Caption);
            for (int r = 0; r < grid.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Length; c++)
                {
                    object v = grid.Rows[r].Cells[columns[c]].Value;
                    ICell cell = row.CreateCell(c);
                    if (v == null || v is DBNull) continue;
                    if (v is DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = dateStyle; }
                    else if (v is bool) cell.SetCellValue((bool)v);
                    else if (v is IConvertible && !(v is string) && !(v is char)) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(Convert.ToString(v));
                }
            }
            using (FileStream f = File.Create(fileName)) book.Write(f);
        }
    }
}
