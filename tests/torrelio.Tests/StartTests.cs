/*
 * Tests of the screen at startup and of how settings shape it. Each test changes settings before
 * Db.open. The tests then check which rows are listed with empty conditions, whether the office
 * field shows and is preset, which condition fields and grid columns are hidden, and how column
 * widths change.
 */
using System;
using System.Collections.Generic;
using hmscommon.Controls;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 起動と、initCustom が設定から画面を整えるルール
    /// </summary>
    public class StartTests : IDisposable
    {
        private readonly Db db = new Db();

        public void Dispose()
        {
            db.Dispose();
        }

        [Fact]
        public void StartListsEverySupplierWithEmptyConditions()
        {
            // With msir-eig 0 the office field is hidden, and both offices' suppliers are listed.
            db.setting("msir-eig", "0");
            db.supplier("T9001", "テスト商事", "テストショウジ", "eig_cd", "1");
            db.supplier("T9002", "テスト工業", "テストコウギョウ", "eig_cd", "2");

            BASV8030 form = Db.open();

            Assert.Equal(new List<String> { "T9001", "T9002" }, Db.codes(form));
            // The count covers the whole table, since nothing filters the first list.
            Assert.Equal(Convert.ToInt32(Db.exec("select count(*) from msir")), Db.grid(form).Rows.Count);
            Assert.Equal("", form.getControl("sir_nm").Text);
            Assert.Equal("", form.getControl("tori_kbn").Text);
            Assert.False(form.getControl("eig_cd").Visible);
        }

        [Fact]
        public void SalesOfficeDefaultsToTheLoginOffice()
        {
            // With msir-eig 1 the office field shows the login office "1", which already filters
            // the first list down to T9001.
            db.setting("msir-eig", "1");
            db.supplier("T9001", "テスト商事", "テストショウジ", "eig_cd", "1");
            db.supplier("T9002", "テスト工業", "テストコウギョウ", "eig_cd", "2");

            BASV8030 form = Db.open();

            Assert.True(form.getControl("eig_cd").Visible);
            Assert.Equal("1", form.getControl("eig_cd").Text);
            Assert.Equal("本社", form.getControl("eig_nm").Text);
            Assert.Equal(new List<String> { "T9001" }, Db.codes(form));
        }

        [Fact]
        public void SettingsHideGroupsAndColumnsAndMoveTheirWidth()
        {
            db.setting("msir-cat", "0");
            db.setting("nmob-v8030", "1");
            db.setting("nbk2-v8030", "0");
            db.setting("rnm-v8030", "0");
            db.setting("smdd-v8030", "0");
            db.setting("spay-v8030", "0");
            db.setting("kais-v8030", "0");

            BASV8030 form = Db.open();
            BaseGrid grid = Db.grid(form);

            Assert.False(form.getControl("cat_cd").Visible);
            Assert.False(form.getControl("shime_dd").Visible);
            Assert.True(form.getControl("sir_cd").Visible);
            // Each hidden column is named in the assertion message, so a failure shows which
            // column stayed visible.
            foreach (String hidden in new[] { "cat_nm", "mob_no", "sir_rnm", "shime_dd", "pay_md", "kaisyu_cond", "tegata_ratio" })
            {
                Assert.False(grid.Columns[hidden].Visible, hidden);
            }
            Assert.True(grid.Columns["biko2"].Visible);
            // The name column's expected width is written as 320 plus 110, and addr1 keeps 300
            // here.
            Assert.Equal(320 + 110, grid.Columns["sir_nm"].Width);
            Assert.Equal(300, grid.Columns["addr1"].Width);
        }

        [Fact]
        public void CategoryWidthComesFromItsSettingAndAddressGivesItUp()
        {
            db.setting("msir-cat", "1");
            db.setting("kais-v8030", "0");
            // Sets the koumoku2 column of that code rather than code_nm, which is where the
            // category width comes from.
            db.setting("wcat-v8030", "koumoku2", "80");

            BASV8030 form = Db.open();
            BaseGrid grid = Db.grid(form);

            Assert.True(form.getControl("cat_cd").Visible);
            Assert.True(grid.Columns["cat_nm"].Visible);
            Assert.Equal(80, grid.Columns["cat_nm"].Width);
            // The category takes 80, the value from its setting, and addr1 gives it up, so addr1
            // goes from 300 to 220.
            Assert.Equal(300 - 80, grid.Columns["addr1"].Width);
        }
    }
}
