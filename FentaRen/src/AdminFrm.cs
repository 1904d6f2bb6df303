/*
 * Two button handlers of the admin form turn the rows and columns of the dgvQuery grid into files.
 * The print handler builds a landscape A4 PDF with iTextSharp in a temporary file. It draws the
 * table one row at a time straight onto the page content, tracking the next vertical start in
 * iAdjustTop and calling CheckForPageBreak before each data row. It then moves the file into sCWD
 * and opens it with sAdobeExe. The export handler writes the same grid as a quoted CSV file to a
 * path picked in a save dialog and reports how many rows it wrote.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace FentaRen
{

  public partial class AdminFrm : Form
  {
    private void btnPrint_Click(object sender, EventArgs e)
    {
      string sReportTitle = "FentaRen Software, LLC - Query Report";
      StringBuilder sbFileName = new StringBuilder();
      // The name is sCWD, then "Query_Report_", then the title with spaces turned to underscores
      // and slashes to dashes, the timestamp and "_" plus the process id. sCWD is joined as it
      // stands, so the file lands inside that folder only if sCWD ends with a path separator.
      sbFileName.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", this.sCWD, "Query_Report", sReportTitle.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
      this.iPageNo = 0;
      string FilePath = string.Empty;
      // The PDF goes to a temporary file first and is moved to its final name only after the
      // document has been closed.
      string tempFileName = Path.GetTempFileName();
      Document document = new Document(PageSize.A4.Rotate());
      PdfWriter writer = PdfWriter.GetInstance(document, new FileStream(tempFileName, FileMode.Create));
      document.AddTitle(sReportTitle);
      document.AddAuthor("FentaRen");
      document.Open();
      PdfContentByte directContent = writer.DirectContent;
      this.bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
      this.bfHeading = BaseFont.CreateFont(BaseFont.HELVETICA_BOLD, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
      try
      {
        this.iTop = document.Top;
        this.iBottom = document.Bottom;
        this.iLeft = document.Left;
        this.iRight = document.Right;
        this.iCenter = (this.iRight - this.iLeft) / 2f;
        this.WritePageHeader(document, directContent, sReportTitle, this.cbSQL.Text);
        PdfPTable table = new PdfPTable(this.dgvQuery.Columns.Count);
        List<float> listWidths = new List<float>();
        // This is integer division, so three columns give 33 each. SetWidths treats the values as
        // relative, so the columns stay equal. A grid with no columns throws DivideByZeroException
        // here.
        float fColumnWidth = 100 / this.dgvQuery.Columns.Count;
        for (int index = 0; index < this.dgvQuery.Columns.Count; ++index)
          listWidths.Add(fColumnWidth);
        table.SetWidths(listWidths.ToArray());
        table.TotalWidth = this.iRight - this.iLeft;
        table.WidthPercentage = 100f;
        table.DefaultCell.HorizontalAlignment = Element.ALIGN_CENTER;
        table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
        Font boldFont = FontFactory.GetFont("Helvetica", 8f, iTextSharp.text.Font.BOLD, new BaseColor(0, 0, 0));
        Font normalFont = FontFactory.GetFont("Helvetica", 8f);
        foreach (DataGridViewColumn column in this.dgvQuery.Columns)
          table.AddCell(new iTextSharp.text.Phrase(column.Name, boldFont));
        // WriteSelectedRows returns the y position below the rows it drew. Taking that from iTop
        // leaves iAdjustTop as the distance from the top, where the next row starts.
        this.iAdjustTop = (int) this.iTop - (int) table.WriteSelectedRows(0, 1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
        table.HeaderRows = 1;
        int iRow = 1;
        foreach (DataGridViewRow row in this.dgvQuery.Rows)
        {
          // When a page break has happened, the column names are added again as a new table row
          // and drawn first on the new page. iRow moves past that extra row so that the later draw
          // picks the data row.
          if (this.CheckForPageBreak(document, directContent, sReportTitle, "Query List - Cont.", "", this.cbSQL.Text))
          {
            ++iRow;
            foreach (DataGridViewColumn column in this.dgvQuery.Columns)
              table.AddCell(new iTextSharp.text.Phrase(column.Name, boldFont));
            this.iAdjustTop = (int) this.iTop - (int) table.WriteSelectedRows(iRow - 1, -1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
          }
          // Rows drawn while iRow is odd get a light gray fill, and the fill is reset afterwards
          // so that only those cells are shaded.
          if (iRow % 2 == 1)
            table.DefaultCell.GrayFill = 0.9f;
          foreach (DataGridViewCell cell in row.Cells)
            table.AddCell(new iTextSharp.text.Phrase(cell.Value == null ? "" : cell.Value.ToString(), normalFont));
          if (iRow % 2 == 1)
            table.DefaultCell.GrayFill = 1f;
          ++iRow;
          // Only the row just added, at index iRow - 1, is drawn. Earlier rows are already on the
          // page.
          this.iAdjustTop = (int) this.iTop - (int) table.WriteSelectedRows(iRow - 1, -1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
        }
        this.WritePageTrailer(directContent);
        document.Close();
        // File.Move fails if the target exists, so a file of the same name is removed first.
        if (File.Exists(sbFileName.ToString()))
          File.Delete(sbFileName.ToString());
        FilePath = string.Empty;
        try
        {
          FilePath = Path.GetDirectoryName(sbFileName.ToString());
          if (!Directory.Exists(FilePath))
            Directory.CreateDirectory(FilePath);
        }
        catch (Exception ex)
        {
          // Any failure while finding or creating the folder is rethrown with a message that names
          // the path.
          throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + FilePath);
        }
        File.Move(tempFileName, sbFileName.ToString());
        // The path is quoted so that spaces in it survive as a single argument.
        ProcessStartInfo startInfo = new ProcessStartInfo(this.sAdobeExe, "\"" + sbFileName.ToString() + "\"");
        Process process = new Process();
        process.StartInfo = startInfo;
        process.Start();
      }
      catch (DocumentException ex)
      {
        // Only DocumentException and IOException are caught here. The document is closed, any
        // error from Close is ignored, and the first exception is rethrown.
        try
        {
          document.Close();
        }
        catch (Exception ex1)
        {
        }
        throw ex;
      }
      catch (IOException ex)
      {
        try
        {
          document.Close();
        }
        catch (Exception ex1)
        {
        }
        throw ex;
      }
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
      StringBuilder sbFileName = new StringBuilder();
      sbFileName.AppendFormat("ContactManagerExport_{0}.csv", DateTime.Now.ToString("yyyyMMdd"));
      this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.None);
      this.saveFileDialog1.FileName = sbFileName.ToString();
      this.saveFileDialog1.Filter = "Excel files (*.csv)|*.csv|All files (*.*)|*.*";
      if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
        return;
      TextWriter textWriter = new StreamWriter(this.saveFileDialog1.FileName);
      // iRecordCount gains one per data row, and that total is the figure shown in the message.
      int iRecordCount = 0;
      StringBuilder sb = new StringBuilder();
      foreach (DataGridViewColumn column in this.dgvQuery.Columns)
        sb.AppendFormat("\"{0}\",", column.Name);
      // The trailing comma is trimmed so each line has exactly one field per column.
      textWriter.WriteLine(sb.ToString().TrimEnd(','));
      foreach (DataGridViewRow row in this.dgvQuery.Rows)
      {
        sb.Clear();
        foreach (DataGridViewCell cell in row.Cells)
          sb.AppendFormat("\"{0}\",", cell.Value == null ? "" : cell.Value.ToString().Replace("\"", "\"\""));
        textWriter.WriteLine(sb.ToString().TrimEnd(','));
        ++iRecordCount;
      }
      textWriter.Close();
      StringBuilder message = new StringBuilder();
      // The "s" is left off only when the count is exactly 1, so zero rows reads "0 records".
      message.AppendFormat("Export file ({0}) created for {1} record{2}", this.saveFileDialog1.FileName, iRecordCount, iRecordCount == 1 ? "" : "s");
      MessageBox.Show(message.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
  }
}
