/*
 * Tests of F9 report output for the number typed in output_no. The first test reads the report
 * form's grdList inside the dialog handler, then presses F12 on it. It checks the report title,
 * that every supplier is counted, that addr1 and addr2 are joined, and that output_no is cleared
 * afterwards. The second test shows that no dialog opens without a number, and that 99 leads to a
 * dialog with the form's title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using hmscommon.Controls;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// F9 の帳票出力（帳票番号はコード種別 41）
    /// </summary>
    public class OutputTests : IDisposable
    {
        private readonly Db db = new Db();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void F9OpensTheReportOfTheNumberWithEverySupplierAndClearsIt()
        {
            db.setting("exp-v8030", "1");
            db.supplier("T9001", "テスト商事", "テ", "addr1", "東京都", "addr2", "港区");
            BASV8030 form = Db.open();
            form.getControl("output_no").Text = "1";

            List<String> codes = null;
            String address = null;
            List<String> shown = Db.dialogs(() => Db.press(form, Keys.F9), report =>
            {
                BaseGrid grid = (BaseGrid)((BaseForm)report).getControl("grdList");
                codes = grid.Rows.Cast<DataGridViewRow>().Select(r => (String)r.Cells["sir_cd"].Value).ToList();
                // Expected as "東京都港区", which is addr1 "東京都" followed by addr2 "港区".
                address = (String)grid.Rows[codes.IndexOf("T9001")].Cells["addr1"].Value;
                // F12 on the report ends it; otherwise dialogs would record its title again on the
                // next tick.
                Db.press(report, Keys.F12);
            });

            Assert.Equal(new[] { "仕入先一覧表" }, shown);
            // Compared with the whole msir table, not only the T9 rows, since the report lists
            // every supplier.
            Assert.Equal(Convert.ToInt32(Db.exec("select count(*) from msir")), codes.Count);
            Assert.Equal("東京都港区", address);
            Assert.Equal("", form.getControl("output_no").Text);
        }

        [Fact]
        public void F9DoesNothingWithoutANumberAndShowsAnUnknownOne()
        {
            db.setting("exp-v8030", "1");
            BASV8030 form = Db.open();
            Assert.Empty(Db.dialogs(() => Db.press(form, Keys.F9)));

            form.getControl("output_no").Text = "99";
            Assert.Equal(new[] { form.Text }, Db.dialogs(() => Db.press(form, Keys.F9)));
        }
    }
}
