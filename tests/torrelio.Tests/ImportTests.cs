/*
 * Tests of the Excel import that starts with Shift+F8. workbook writes a sheet with a title in A1
 * and data from row 3, and gives every data cell the text format "@". sf8 presses the key and
 * answers the open-file dialog by typing the path into its editable combo box and clicking Open,
 * or by clicking Cancel when the path is null. Other dialogs are closed. The tests then read msir
 * to see what the import stored, including that a refused row leaves the table as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// SF8 のエクセル取込
    /// </summary>
    public class ImportTests : IDisposable
    {
        private readonly Db db = new Db();
        private readonly String file = Path.Combine(Path.GetTempPath(), "torrelio-import-test.xlsx");

        public void Dispose()
        {
            db.Dispose();
            File.Delete(file);
        }

        /// <summary>
        /// 3行目からの行（各6列）のブックを書く
        /// </summary>
        private void workbook(params String[][] rows)
        {
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                sheet.Cell(1, 1).Value = "仕入先";
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // The format is set before the value, so cells such as 0600001 hold text.
                        sheet.Cell(r + 3, c + 1).Style.NumberFormat.Format = "@";
                        sheet.Cell(r + 3, c + 1).Value = rows[r][c];
                    }
                }
                book.SaveAs(file);
            }
        }

        /// <summary>
        /// SF8 を押し、開くダイアログでファイルを選ぶ（path が null なら取消）。表示されたダイアログの見出しを返す。
        /// </summary>
        private static List<String> sf8(BASV8030 form, String path)
        {
            // Keys.F8 | Keys.Shift is one key value for Shift+F8.
            return Db.dialogs(() => Db.press(form, Keys.F8 | Keys.Shift), dialog =>
            {
                List<Control> controls = all(dialog).ToList();
                // The open-file dialog is recognised by its editable combo box for the file name;
                // any other dialog, such as a message, is simply closed.
                if (controls.OfType<ComboBox>().Any(c => c.DropDownStyle == ComboBoxStyle.DropDown))
                {
                    // The buttons are found by their captions Open and Cancel.
                    Button button = controls.OfType<Button>().First(b => b.Text == (path == null ? "Cancel" : "Open"));
                    if (path != null) controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    button.PerformClick();
                }
                else
                {
                    dialog.Close();
                }
            });
        }

        /// <summary>
        /// Walks depth first, returning each control before its children.
        /// </summary>
        private static IEnumerable<Control> all(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(all(c)));
        }

        [Fact]
        public void ImportsEveryRowUntilTheFirstEmptyCell()
        {
            // Row three repeats T9001 and should replace row one. T9003 has an empty addr2 cell
            // but is still imported. T9004 has an empty phone cell, so neither it nor T9005 is
            // imported, which leaves three T9 rows.
            workbook(new[] { "T9001", "取込商事", "1000001", "東京都", "1-1", "03-1111-1111" },
                     new[] { "T9002", "取込工業", "0600001", "札幌市", "2-2", "011-222-2222" },
                     new[] { "T9001", "取込商事改", "1000002", "東京都港区", "3-3", "03-3333-3333" },
                     new[] { "T9003", "住所2なし", "1000003", "東京都", "", "03-4444-4444" },
                     new[] { "T9004", "電話なし", "1000004", "東京都", "4-4", "" },
                     new[] { "T9005", "空行の後", "1000005", "東京都", "5-5", "03-5555-5555" });
            BASV8030 form = Db.open();

            // Only titles starting with HMS are compared, because the file dialog's own title is
            // recorded too.
            Assert.Equal(new[] { "HMSVCOMN_01" }, sf8(form, file).Where(t => t.StartsWith("HMS")));

            Assert.Equal(3L, Db.exec("select count(*) from msir where sir_cd like 'T9%'"));
            // The values are those of the third sheet row, so a later row for the same code
            // overwrote the earlier one.
            Assert.Equal("取込商事改,1000002,東京都港区,3-3,03-3333-3333", Db.exec("select concat_ws(',', sir_nm, zip_no, addr1, addr2, tel_no) from msir where sir_cd = 'T9001'"));
            // A new F5 search refreshes the grid before the codes are read.
            Db.press(form, Keys.F5);
            Assert.Equal(new[] { "T9001", "T9002", "T9003" }, Db.codes(form));
        }

        [Fact]
        public void ImportsTheScreensOwnExport()
        {
            db.setting("exp-v8030", "2");
            db.supplier("T9001", "出力商事", "シ", "zip_no", "1000001", "addr1", "東京都", "tel_no", "03-1111-1111");
            db.supplier("T9002", "出力工業", "シ", "zip_no", "0600001", "addr1", "札幌市", "addr2", "北ビル", "tel_no", "011-222-2222");
            BASV8030 form = Db.open();
            form.getControl("sir_nm").Text = "出力";
            // Writes the screen's own layout to the file. The names are then changed, so only an
            // import can bring them back.
            ExportTests.doExport(form, file);
            Db.exec("update msir set sir_nm = '変更' where sir_cd like 'T9%'");

            Assert.Equal(new[] { "HMSVCOMN_01" }, sf8(form, file).Where(t => t.StartsWith("HMS")));

            // T9001 had no addr2, yet ",," shows an empty string after the import. concat_ws
            // leaves out NULLs, so a NULL would have produced only one comma.
            Assert.Equal("出力商事,1000001,東京都,,03-1111-1111;出力工業,0600001,札幌市,北ビル,011-222-2222",
                Db.exec("select string_agg(concat_ws(',', sir_nm, zip_no, addr1, addr2, tel_no), ';' order by sir_cd) from msir where sir_cd like 'T9%'"));
        }

        [Fact]
        public void ARefusedRowRollsBackTheWholeImportAndCancelImportsNothing()
        {
            db.supplier("T9001", "元の名前", "テ");
            // The second row's postal code is refused. The first row's change must then be undone
            // as well.
            workbook(new[] { "T9001", "取込商事", "1000001", "東京都", "1-1", "03-1111-1111" },
                     new[] { "T9002", "長すぎる郵便番号", "1000001-0000", "東京都", "1-1", "03-1111-1111" });
            BASV8030 form = Db.open();

            List<String> shown = sf8(form, file);

            // A dialog carrying the form's own title appears, and HMSVCOMN_01 does not.
            Assert.Contains(form.Text, shown);
            Assert.DoesNotContain("HMSVCOMN_01", shown);
            Assert.Equal("元の名前", Db.exec("select sir_nm from msir where sir_cd = 'T9001'"));
            Assert.Equal(1L, Db.exec("select count(*) from msir where sir_cd like 'T9%'"));

            // A valid file exists, but Cancel is clicked. The only dialog recorded is the file
            // dialog, and T9002 is not added.
            workbook(new[] { "T9002", "取込工業", "0600001", "札幌市", "2-2", "011-222-2222" });
            Assert.Equal(new[] { "ファイルを選択してください。" }, sf8(form, null));
            Assert.Equal(1L, Db.exec("select count(*) from msir where sir_cd like 'T9%'"));
        }
    }
}
