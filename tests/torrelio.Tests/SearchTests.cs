/*
 * Tests of the list's search conditions. f5 writes field values and presses F5. Fields keep their
 * text between calls, so each call adds to or clears the conditions left by earlier ones. Only T9
 * codes are compared. Other tests cover literal wildcards and quotes, the kana initial buttons,
 * Enter under the direct-search setting, and the code fields with their list button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace torrelio.Tests
{
    /// <summary>
    /// 検索条件、頭文字ボタン、直接検索、コード欄
    /// </summary>
    public class SearchTests : IDisposable
    {
        private readonly Db db = new Db();

        public void Dispose()
        {
            db.Dispose();
        }

        /// <summary>
        /// fieldValues alternates control name and text, as in ("sir_cd", "T9002").
        /// </summary>
        private static List<String> f5(BASV8030 form, params String[] fieldValues)
        {
            for (int i = 0; i < fieldValues.Length; i += 2)
            {
                form.getControl(fieldValues[i]).Text = fieldValues[i + 1];
            }
            Db.press(form, Keys.F5);
            return Db.codes(form);
        }

        [Fact]
        public void EachConditionNarrowsAndTheyCombine()
        {
            db.setting("msir-cat", "1");
            db.setting("msir-eig", "1");
            db.setting("smdd-v8030", "1");
            db.supplier("T9001", "テスト商事", "テ", "addr1", "東京都港区", "tori_kbn", "1", "tel_no", "03-1111-2222", "cat_cd", "1", "eig_cd", "1", "shime_dd", "20");
            db.supplier("T9002", "テスト商事大阪", "テ", "addr1", "大阪府大阪市", "tori_kbn", "2", "tel_no", "06-1111-3333", "cat_cd", "2", "eig_cd", "2", "shime_dd", "99");
            db.supplier("T9003", "テスト工業", "テ", "addr1", "東京都北区", "tori_kbn", "1", "tel_no", "03-2222-1111", "cat_cd", "1", "eig_cd", "1", "shime_dd", "99");
            BASV8030 form = Db.open();

            // No field is changed, yet T9002 is missing, because eig_cd starts at the login office
            // "1" when msir-eig is 1.
            Assert.Equal(new[] { "T9001", "T9003" }, f5(form));
            Assert.Equal(new[] { "T9001", "T9002", "T9003" }, f5(form, "eig_cd", ""));
            Assert.Equal(new[] { "T9002" }, f5(form, "sir_cd", "T9002"));
            // sir_cd is cleared and the name must contain 商事, which keeps T9001 and T9002 and
            // leaves out テスト工業.
            Assert.Equal(new[] { "T9001", "T9002" }, f5(form, "sir_cd", "", "sir_nm", "商事"));
            // The name condition still holds, and 東京都 removes the Osaka T9002.
            Assert.Equal(new[] { "T9001" }, f5(form, "addr1", "東京都"));
            Assert.Equal(new[] { "T9001", "T9003" }, f5(form, "sir_nm", "", "tori_kbn", "1"));
            // The phone condition matches inside the number: T9003's 03-2222-1111 contains 2222-1,
            // and T9001's 03-1111-2222 does not.
            Assert.Equal(new[] { "T9003" }, f5(form, "tel_no", "2222-1"));
            Assert.Equal(new[] { "T9001", "T9003" }, f5(form, "tel_no", "", "cat_cd", "1"));
            Assert.Equal(new[] { "T9003" }, f5(form, "shime_dd", "99"));
            // shime_dd is still 99 from the previous call, and eig_cd is now 2, which leaves only
            // T9002.
            Assert.Equal(new[] { "T9002" }, f5(form, "addr1", "", "tori_kbn", "", "cat_cd", "", "eig_cd", "2"));

            // The old conditions plus sir_cd T9999 match nothing, so the message appears and the
            // grid is emptied.
            List<String> shown = Db.dialogs(() => f5(form, "sir_cd", "T9999"));
            Assert.Equal(new[] { "HMSVCOMN_05" }, shown);
            Assert.Equal(0, Db.grid(form).Rows.Count);
        }

        [Fact]
        public void WildcardsAndQuotesInANameAreTakenLiterally()
        {
            db.supplier("T9001", "50%引", "テ");
            db.supplier("T9002", "50円引", "テ");
            db.supplier("T9003", "A_B", "テ");
            db.supplier("T9004", "AxB", "テ");
            db.supplier("T9005", "O'Neil", "テ");
            BASV8030 form = Db.open();

            // % and _ are matched as characters, not patterns: % finds 50%引 but not 50円引, and _
            // finds A_B but not AxB. The quote finds O'Neil.
            Assert.Equal(new[] { "T9001" }, f5(form, "sir_nm", "%"));
            Assert.Equal(new[] { "T9003" }, f5(form, "sir_nm", "_"));
            Assert.Equal(new[] { "T9005" }, f5(form, "sir_nm", "'"));
        }

        [Fact]
        public void InitialLetterButtonsKeepTheKanaOfTheirRow()
        {
            db.supplier("T9001", "小さい仮名", "ァイ");
            db.supplier("T9002", "濁音", "ガモウ");
            db.supplier("T9003", "清音", "カワ");
            db.supplier("T9004", "撥音", "ンダ");
            db.supplier("T9005", "サ行", "サクラ");
            BASV8030 form = Db.open();
            // Clicking a button re-reads the list, so a supplier added after opening appears
            // without F5.
            Func<String, List<String>> click = name =>
            {
                ((RadioButton)form.getControl(name)).PerformClick();
                return Db.codes(form);
            };

            // ァイ counts under rdo_0 and ガモウ counts with カワ under rdo_1, so small and voiced kana
            // fall in the row of their plain kana.
            Assert.Equal(new[] { "T9001" }, click("rdo_0"));
            Assert.Equal(new[] { "T9002", "T9003" }, click("rdo_1"));
            Assert.Equal(new[] { "T9004" }, click("rdo_9"));
            // The letter choice stays in force under F5: 濁音 and 清音 also contain 音, but only T9004
            // is in rdo_9.
            Assert.Equal(new[] { "T9004" }, f5(form, "sir_nm", "音"));
            form.getControl("sir_nm").Text = "";
            db.supplier("T9006", "撥音2", "ン");
            Assert.Equal(new[] { "T9004", "T9006" }, click("rdo_9"));
            // The name was cleared above, so rdo_10 returns all six T9 rows.
            Assert.Equal(6, click("rdo_10").Count);
        }

        [Fact]
        public void EnterSearchesOnlyWhenDirectSearchIsOn()
        {
            db.setting("dken-v8030", "0");
            BASV8030 form = Db.open();
            // Added after opening, so it appears only if a search actually runs.
            db.supplier("T9001", "テスト商事", "テ");
            Db.press(form.getControl("sir_nm"), Keys.Enter);
            Assert.Empty(Db.codes(form));

            // The setting is changed on the open form, and the next Enter already searches.
            db.setting("dken-v8030", "1");
            Db.press(form.getControl("sir_nm"), Keys.Enter);
            Assert.Equal(new[] { "T9001" }, Db.codes(form));
        }

        [Fact]
        public void CodeFieldsShowTheirNameAndTheListButtonFillsThem()
        {
            BASV8030 form = Db.open();
            form.getControl("tori_kbn").Text = "1";
            Assert.Equal("仕入", form.getControl("tori_kbn_nm").Text);
            // An unknown code leaves the name empty.
            form.getControl("tori_kbn").Text = "9";
            Assert.Equal("", form.getControl("tori_kbn_nm").Text);

            // The handler picks index 1 in the list and accepts, which fills in code 2 and its
            // name.
            List<String> shown = Db.dialogs(() => ((Button)form.getControl("btn_mst_kbn")).PerformClick(), list =>
            {
                ((ListBox)list.Controls[0]).SelectedIndex = 1;
                list.AcceptButton.PerformClick();
            });

            Assert.Equal(new[] { "コード一覧" }, shown);
            Assert.Equal("2", form.getControl("tori_kbn").Text);
            Assert.Equal("外注", form.getControl("tori_kbn_nm").Text);
        }
    }
}
