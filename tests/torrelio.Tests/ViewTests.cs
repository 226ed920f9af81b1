/*
 * Tests F6 on the list. It searches for T9002 and records the fields of the form that opens, then
 * presses F12 there. It then searches a code with no hits, which leaves no selected row, so F6
 * opens no dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 一覧で選んだ仕入先を BASV1030 で開く
    /// </summary>
    public class ViewTests : IDisposable
    {
        private readonly Db db = new Db();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void F6OpensTheSelectedSupplierAndNothingWithoutARow()
        {
            db.supplier("T9001", "テスト商事", "テストショウジ");
            db.supplier("T9002", "テスト工業", "テストコウギョウ", "zip_no", "012-0345", "addr1", "東京都港区1-2", "addr2", "ビル3F", "tel_no", "03-0000-1111");
            BASV8030 form = Db.open();
            form.getControl("sir_cd").Text = "T9002";
            // The F5 search selects T9002's row, so F6 has a row to open.
            Db.press(form, Keys.F5);

            List<String> values = new List<String>();
            List<String> shown = Db.dialogs(() => Db.press(form, Keys.F6), view =>
            {
                foreach (String field in new[] { "sir_cd", "sir_nm", "sir_kana", "zip_no", "addr1", "addr2", "tel_no" })
                {
                    values.Add(((BaseForm)view).getControl(field).Text);
                }
                // F12 ends the view form, so dialogs records its title only once.
                Db.press(view, Keys.F12);
            });

            Assert.Equal(new[] { "仕入先照会" }, shown);
            Assert.Equal(new[] { "T9002", "テスト工業", "テストコウギョウ", "012-0345", "東京都港区1-2", "ビル3F", "03-0000-1111" }, values);

            form.getControl("sir_cd").Text = "T9999";
            // This search finds nothing, and dialogs closes the no-data message that it shows.
            Db.dialogs(() => Db.press(form, Keys.F5));
            // With no selected row, view returns before creating a form, so no dialog is recorded.
            Assert.Empty(Db.dialogs(() => Db.press(form, Keys.F6)));
        }
    }
}
