/*
 * Base logic for list screens. init puts every BaseTextBox back to its DefaultValue, loads the
 * layout of the grid named grdList and runs the screen's initCustom hook, and it searches only if
 * autoInitSearch allows. search copies the text box values into screen-local values, lets
 * setSearchCond replace some of them, runs the load_grdList script and puts its rows into grdList.
 * directSearch and view are the Enter and open-row entry points, and each is gated by a hook or by
 * the grid's selection.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using hmscommon.Controls;
using torrelio;

namespace hmscommon
{
    /// <summary>
    /// 一覧画面のロジックの基底クラス。
    /// SQL スクリプトのパラメータは画面ローカルの値で、setInput が画面の項目から名前ごとに入れ、setSearchCond が上書きする。
    /// </summary>
    public abstract class ViewListLogic : BaseLogic
    {
        public ViewListLogic(BaseSearchForm _thisForm) : base(_thisForm)
        {
        }

        /// <summary>
        /// Called once per view call, only after a row is known to be selected; the key value is
        /// put into the returned form's keyValues before it is shown modally.
        /// </summary>
        protected abstract BaseForm getViewForm();

        /// <summary>
        /// This one name is used both as the grid column to read and as the key in keyValues, so
        /// the list column and the view form's key must be named alike.
        /// </summary>
        protected abstract String getKeyFieldId();

        /// <summary>
        /// With the default false, init leaves the list as loaded and runs no script.
        /// </summary>
        protected virtual bool autoInitSearch()
        {
            return false;
        }

        protected virtual void initCustom()
        {
        }

        /// <summary>
        /// Runs after setInput, so a value it sets under a control's name replaces the value copied
        /// from that text box.
        /// </summary>
        protected virtual void setSearchCond()
        {
        }

        /// <summary>
        /// The default true makes Enter in a condition field search at once; a screen that returns
        /// false ignores Enter.
        /// </summary>
        protected virtual bool isDirectSearch()
        {
            return true;
        }

        /// <summary>
        /// 画面表示時：テキストボックスを初期値に戻し、一覧の列を読み込み、画面ごとの初期化をして、必要なら検索する
        /// </summary>
        public void init()
        {
            // The reset comes before initCustom, so values that initCustom sets are kept, and the
            // first search sees the defaults rather than leftover input.
            foreach (Control c in allControls(thisForm))
            {
                BaseTextBox textBox = c as BaseTextBox;
                if (textBox != null)
                {
                    textBox.Value = textBox.DefaultValue;
                }
            }
            loadLayout((BaseGrid)thisForm.getControl("grdList"));
            initCustom();
            if (autoInitSearch())
            {
                // false suppresses the no-data message on opening, so an empty list at start shows
                // no dialog.
                search(false);
            }
        }

        /// <summary>
        /// 検索して一覧に表示する。showNoData が true なら、該当なしをメッセージで知らせる。
        /// </summary>
        public void search(bool showNoData)
        {
            // setInput must come before prepareSearch; in the other order the text box values
            // would overwrite the conditions set by setSearchCond.
            setInput();
            prepareSearch();
            ArrayList list = selectScriptList("load_grdList");
            showList((BaseGrid)thisForm.getControl("grdList"), list);
            // showList runs even for an empty result, which leaves the grid with no rows. The
            // message then appears only when the caller asked for it.
            if (list.Count < 1 && showNoData)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
            }
        }

        /// <summary>
        /// F9（出力）で呼ぶ。帳票を出力する画面が上書きする。
        /// </summary>
        public virtual void doOutput()
        {
        }

        /// <summary>
        /// 検索条件を Enter で確定したとき：直接検索する画面なら検索する
        /// </summary>
        public void directSearch()
        {
            if (isDirectSearch())
            {
                // Passes true, so an Enter search that finds nothing tells the user.
                search(true);
            }
        }

        /// <summary>
        /// 画面の項目の値を、その名前で画面ローカルの値に入れる
        /// </summary>
        protected void setInput()
        {
            foreach (Control c in allControls(thisForm))
            {
                if (c is BaseTextBox)
                {
                    // Values are keyed by the control's Name, so a script parameter reaches a
                    // field only if the names match. Controls other than BaseTextBox are not
                    // copied.
                    setSessionLocalString(c.Name, ((BaseTextBox)c).Value);
                }
            }
        }

        protected void prepareSearch()
        {
            setSearchCond();
        }

        /// <summary>
        /// 選んでいる行を表示画面（getViewForm）で開く。その行のキー項目の値を渡す。行を選んでいなければ何もしない。
        /// </summary>
        public void view()
        {
            BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
            // Returns before getViewForm is called, so no form is created when nothing is
            // selected.
            if (grid.SelectedRows.Count == 0)
            {
                return;
            }
            BaseForm form = getViewForm();
            // Only the first selected row is used, even if several rows are selected.
            form.keyValues[getKeyFieldId()] = DbUtil.getDbStringNoTrim(grid.SelectedRows[0].Cells[getKeyFieldId()].Value);
            showModal(form);
        }
    }
}
