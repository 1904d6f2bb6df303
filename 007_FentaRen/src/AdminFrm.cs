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
      string s1 = "FentaRen Software, LLC - Query Report";
      StringBuilder stringBuilder = new StringBuilder();
      // The name joins the working folder, the report title with spaces and slashes replaced, a
      // timestamp and the process id, so two reports made in the same second by different
      // processes get different names.
      stringBuilder.AppendFormat("{0}{1}_{2}{3}_{4}.PDF", this.sCWD, "Query_Report", s1.Replace(' ', '_').Replace('/', '-'), DateTime.Now.ToString("MM-dd-yyyy_HHmmss"), Process.GetCurrentProcess().Id.ToString());
      this.iPageNo = 0;
      string FilePath = string.Empty;
      // The PDF is built in a temporary file and only moved to its final name once the document
      // has been closed.
      string tempFileName = Path.GetTempFileName();
      Document d = new Document(PageSize.A4.Rotate());
      PdfWriter instance = PdfWriter.GetInstance(d, new FileStream(tempFileName, FileMode.Create));
      d.AddTitle(s1);
      d.AddAuthor("FentaRen");
      d.Open();
      PdfContentByte directContent = instance.DirectContent;
      this.bf = BaseFont.CreateFont("Helvetica", "Cp1252", false);
      this.bfHeading = BaseFont.CreateFont("Helvetica-Bold", "Cp1252", false);
      try
      {
        this.iTop = d.Top;
        this.iBottom = d.Bottom;
        this.iLeft = d.Left;
        this.iRight = d.Right;
        // This is half the usable width, measured from zero rather than from the left margin.
        this.iCenter = (this.iRight - this.iLeft) / 2f;
        this.WritePageHeader(d, directContent, s1, this.cbSQL.Text);
        PdfPTable pdfPtable1 = new PdfPTable(this.dgvQuery.Columns.Count);
        List<float> floatList = new List<float>();
        // Every column gets the same relative width. For example, 7 columns give 100 / 7 = 14
        // each.
        float num1 = 100 / this.dgvQuery.Columns.Count;
        for (int index = 0; index < this.dgvQuery.Columns.Count; ++index)
          floatList.Add(num1);
        pdfPtable1.SetWidths(floatList.ToArray());
        pdfPtable1.TotalWidth = this.iRight - this.iLeft;
        pdfPtable1.WidthPercentage = 100f;
        pdfPtable1.DefaultCell.HorizontalAlignment = 1;
        pdfPtable1.DefaultCell.VerticalAlignment = 5;
        Font boldFont = FontFactory.GetFont("Helvetica", 8f, 1, new BaseColor(0, 0, 0));
        Font normalFont = FontFactory.GetFont("Helvetica", 8f);
        foreach (DataGridViewColumn column in this.dgvQuery.Columns)
          pdfPtable1.AddCell(new iTextSharp.text.Phrase(column.Name, boldFont));
        // WriteSelectedRows returns the y position below what it drew, so iAdjustTop becomes the
        // distance used from the top, and the next write starts under it.
        this.iAdjustTop = (int) this.iTop - (int) pdfPtable1.WriteSelectedRows(0, 1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
        // The heading row is marked as a header only after it has been drawn on the first page.
        pdfPtable1.HeaderRows = 1;
        int num2 = 1;
        foreach (DataGridViewRow row in this.dgvQuery.Rows)
        {
          if (this.CheckForPageBreak(d, directContent, s1, "Query List - Cont.", "", this.cbSQL.Text))
          {
            ++num2;
            foreach (DataGridViewColumn column in this.dgvQuery.Columns)
              pdfPtable1.AddCell(new iTextSharp.text.Phrase(column.Name, boldFont));
            // After a page break the column names are added again as an ordinary row, and drawing
            // restarts from that row.
            this.iAdjustTop = (int) this.iTop - (int) pdfPtable1.WriteSelectedRows(num2 - 1, -1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
          }
          // Rows drawn while num2 is odd get a light gray fill, and the fill is reset afterwards
          // so that only those cells are shaded.
          if (num2 % 2 == 1)
            pdfPtable1.DefaultCell.GrayFill = 0.9f;
          foreach (DataGridViewCell cell in row.Cells)
            pdfPtable1.AddCell(new iTextSharp.text.Phrase(cell.Value == null ? "" : cell.Value.ToString(), normalFont));
          if (num2 % 2 == 1)
            pdfPtable1.DefaultCell.GrayFill = 1f;
          ++num2;
          // Only the row just added, at index num2 - 1, is drawn. Earlier rows are already on the
          // page.
          this.iAdjustTop = (int) this.iTop - (int) pdfPtable1.WriteSelectedRows(num2 - 1, -1, this.iLeft, this.iTop - this.iAdjustTop, directContent);
        }
        this.WritePageTrailer(directContent);
        d.Close();
        if (File.Exists(stringBuilder.ToString()))
          File.Delete(stringBuilder.ToString());
        FilePath = string.Empty;
        try
        {
          FilePath = Path.GetDirectoryName(stringBuilder.ToString());
          if (!Directory.Exists(FilePath))
            Directory.CreateDirectory(FilePath);
        }
        catch (Exception ex)
        {
          throw new Exception("Could not create Image File Path, or part of the path name was invalid: " + FilePath);
        }
        File.Move(tempFileName, stringBuilder.ToString());
        // The path is quoted so that spaces in it reach the viewer as one argument.
        ProcessStartInfo startInfo = new ProcessStartInfo(this.sAdobeExe, "\"" + stringBuilder.ToString() + "\"");
        Process process = new Process();
        process.StartInfo = startInfo;
        process.Start();
      }
      catch (DocumentException ex)
      {
        // The document is closed where possible, and a failure while closing is ignored so the
        // original exception is the one rethrown.
        try
        {
          d.Close();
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
          d.Close();
        }
        catch (Exception ex1)
        {
        }
        throw ex;
      }
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
      StringBuilder stringBuilder = new StringBuilder();
      stringBuilder.AppendFormat("ContactManagerExport_{0}.csv", DateTime.Now.ToString("yyyyMMdd"));
      this.saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.None);
      this.saveFileDialog1.FileName = stringBuilder.ToString();
      this.saveFileDialog1.Filter = "Excel files (*.csv)|*.csv|All files (*.*)|*.*";
      if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
        return;
      TextWriter textWriter = new StreamWriter(this.saveFileDialog1.FileName);
      // num gains one per data row, and that total is the figure shown in the message.
      int num = 0;
      StringBuilder sb = new StringBuilder();
      foreach (DataGridViewColumn column in this.dgvQuery.Columns)
        sb.AppendFormat("\"{0}\",", column.Name);
      // TrimEnd drops the comma left after the last quoted field.
      textWriter.WriteLine(sb.ToString().TrimEnd(','));
      foreach (DataGridViewRow row in this.dgvQuery.Rows)
      {
        sb.Clear();
        foreach (DataGridViewCell cell in row.Cells)
          sb.AppendFormat("\"{0}\",", cell.Value == null ? "" : cell.Value.ToString().Replace("\"", "\"\""));
        textWriter.WriteLine(sb.ToString().TrimEnd(','));
        ++num;
      }
      textWriter.Close();
      StringBuilder message = new StringBuilder();
      message.AppendFormat("Export file ({0}) created for {1} record{2}", this.saveFileDialog1.FileName, num, num == 1 ? "" : "s");
      MessageBox.Show(message.ToString(), "File Creation Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
  }
}
