/*
 * Tests of the screen's Excel export, reading each written file back with ClosedXML. Each test
 * gets a fresh Db, and the temp file is deleted both before and after it, so a file left by an
 * earlier run cannot make a test pass. doExport takes the logic object from ViewListForm's private
 * field and calls its non-public doExport, skipping the save dialog, and it returns the titles of
 * the dialogs shown meanwhile. The own-layout tests check the date row, headers, border, text
 * cells and where the data ends; the grid test checks that a hidden column is left out and a
 * leading zero survives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ClosedXML.Excel;
using hmscommon;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// SF2 のエクセル出力：画面独自の様式（exp-v8030 = 2）と一覧の出力（1）
    /// </summary>
    public class ExportTests : IDisposable
    {
        private readonly Db db = new Db();
        /// <summary>
        /// A fixed path in the temp folder; this is workable only because the tests never run in
        /// parallel.
        /// </summary>
        private readonly String file = Path.Combine(Path.GetTempPath(), "torrelio-export-test.xlsx");

        public ExportTests()
        {
            // File.Delete does not throw when the file does not exist.
            File.Delete(file);
        }

        public void Dispose()
        {
            db.Dispose();
            File.Delete(file);
        }

        /// <summary>
        /// 保存ダイアログの後の段（doExport）を画面のロジックで呼ぶ
        /// </summary>
        internal static List<String> doExport(BASV8030 form, String fileName)
        {
            // The field is looked up on ViewListForm itself, because private fields of a base
            // class are not found through the derived form type.
            object logic = typeof(ViewListForm).GetField("logic", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The method is looked up on the runtime type of logic.
            MethodInfo method = logic.GetType().GetMethod("doExport", BindingFlags.NonPublic | BindingFlags.Instance);
            // If doExport throws, the exception arrives wrapped in a TargetInvocationException
            // from Invoke.
            return Db.dialogs(() => method.Invoke(logic, new object[] { fileName }));
        }

        [Fact]
        public void OwnLayoutWritesTheFoundSuppliersAsText()
        {
            db.setting("exp-v8030", "2");
            db.supplier("T9001", "テスト商事", "テ", "zip_no", "0120345", "addr1", "東京都", "addr2", "1-1", "tel_no", "0312345678");
            db.supplier("T9002", "テスト工業", "カ", "zip_no", "0600001", "addr1", "札幌市", "addr2", "2-2", "tel_no", "0111111111");
            // Its name does not contain テスト, so the name condition keeps it out; the empty fifth
            // row checks this.
            db.supplier("T9003", "別会社", "テ");
            BASV8030 form = Db.open();
            Assert.True(form.getControl("btnSF02").Visible);
            form.getControl("sir_nm").Text = "テスト";

            // A successful export shows exactly one dialog, titled HMSVCOMN_12.
            Assert.Equal(new[] { "HMSVCOMN_12" }, doExport(form, file));

            using (XLWorkbook book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                // Only the date part is compared, so any time of day in the cell is ignored.
                Assert.Equal(DateTime.Today, sheet.Cell(1, 1).GetDateTime().Date);
                Assert.Equal(new[] { "仕入先コード", "仕入先名", "郵便番号", "住所", "住所2", "電話番号" }, row(sheet, 2));
                Assert.Equal(XLBorderStyleValues.Thin, sheet.Cell(2, 6).Style.Border.TopBorder);
                Assert.Equal(new[] { "T9001", "テスト商事", "0120345", "東京都", "1-1", "0312345678" }, row(sheet, 3));
                Assert.Equal(new[] { "T9002", "テスト工業", "0600001", "札幌市", "2-2", "0111111111" }, row(sheet, 4));
                // The phone number 0312345678 must stay text with the "@" format; as a number it
                // would lose its leading zero.
                Assert.Equal(XLDataType.Text, sheet.Cell(3, 6).DataType);
                Assert.Equal("@", sheet.Cell(3, 6).Style.NumberFormat.Format);
                Assert.True(sheet.Cell(5, 1).IsEmpty());
            }
        }

        [Fact]
        public void OwnLayoutWithNothingFoundWritesNoFile()
        {
            BASV8030 form = Db.open();
            form.getControl("sir_cd").Text = "T9999";

            // The HMSVCOMN_05 title is the same message that search shows when nothing is found;
            // here no file is written either.
            Assert.Equal(new[] { "HMSVCOMN_05" }, doExport(form, file));
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void GridExportWritesTheVisibleColumnsAndShownRows()
        {
            db.setting("exp-v8030", "1");
            db.setting("rnm-v8030", "0");
            db.setting("msir-cat", "1");
            db.supplier("T9001", "テスト商事", "テ", "zip_no", "0120345", "sir_rnm", "略");
            BASV8030 form = Db.open();
            Assert.True(form.getControl("btnSF02").Visible);
            form.getControl("sir_cd").Text = "T9001";
            // The grid is filled with F5 first, because outputExcel reads the grid directly rather
            // than searching.
            Db.press(form, System.Windows.Forms.Keys.F5);

            ExportUtil.outputExcel(Db.grid(form), file);

            using (XLWorkbook book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                List<String> headers = row(sheet, 1);
                Assert.Equal(new[] { "仕入先CD", "仕入先名", "仕入先分類", "郵便番号" }, headers.GetRange(0, 4));
                // sir_rnm is hidden by rnm-v8030 = 0, so its header must not be written.
                Assert.DoesNotContain("略名", headers);
                // +1 because IndexOf is zero-based and ClosedXML columns start at 1.
                Assert.Equal("0120345", sheet.Cell(2, headers.IndexOf("郵便番号") + 1).GetString());
                Assert.Equal(XLDataType.Text, sheet.Cell(2, headers.IndexOf("郵便番号") + 1).DataType);
                Assert.True(sheet.Cell(3, 1).IsEmpty());
            }

            db.setting("exp-v8030", "0");
            // A form opened after the setting changes no longer shows the export button.
            Assert.False(Db.open().getControl("btnSF02").Visible);
        }

        /// <summary>
        /// Reads left to right and stops at the first empty cell, so a gap in the middle ends the
        /// row early; the checks above rely on every header and data cell being filled.
        /// </summary>
        private static List<String> row(IXLWorksheet sheet, int rowNo)
        {
            List<String> values = new List<String>();
            for (int col = 1; !sheet.Cell(rowNo, col).IsEmpty(); col++)
            {
                values.Add(sheet.Cell(rowNo, col).GetString());
            }
            return values;
        }
    }
}
