using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using hmscommon.Controls;
using Npgsql;
using torrelio;

namespace hmscommon
{
    /// <summary>
    /// 一覧画面のロジックの基底クラス。
    /// SQL スクリプトのパラメータは画面ローカルの値（setInput が画面の項目から名前ごとに入れ、setSearchCond が上書きする）。
    /// </summary>
    public abstract class ViewListLogic
    {
        protected BaseSearchForm thisForm;

        // 画面ローカルの値（SQL スクリプトのパラメータ）
        private Hashtable sessionLocal = new Hashtable();

        private NpgsqlConnection tranConnection = null;
        private NpgsqlTransaction tran = null;

        public ViewListLogic(BaseSearchForm _thisForm)
        {
            thisForm = _thisForm;
        }

        protected abstract BaseForm getViewForm();

        protected abstract String getKeyFieldId();

        protected virtual bool autoInitSearch()
        {
            return false;
        }

        protected virtual void initCustom()
        {
        }

        protected virtual void setSearchCond()
        {
        }

        protected virtual bool isDirectSearch()
        {
            return true;
        }

        /// <summary>
        /// 画面表示時：テキストボックスを初期値に戻し、一覧の列を読み込み、画面ごとの初期化をして、必要なら検索する
        /// </summary>
        public void init()
        {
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
                search(false);
            }
        }

        /// <summary>
        /// 一覧の列（名前、見出し、幅をタブで区切った行）を画面のファイルから読み込む
        /// </summary>
        private void loadLayout(BaseGrid grid)
        {
            grid.Columns.Clear();
            foreach (String line in File.ReadAllLines(scriptPath(grid.Name + ".tsv")))
            {
                String[] parts = line.Split('\t');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = parts[0];
                column.HeaderText = parts[1];
                column.Width = int.Parse(parts[2]);
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// 検索して一覧に表示する。showNoData が true なら、該当なしをメッセージで知らせる。
        /// </summary>
        public void search(bool showNoData)
        {
            setInput();
            prepareSearch();
            ArrayList list = selectScriptList("load_grdList");
            BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
            grid.Rows.Clear();
            foreach (Hashtable row in list)
            {
                object[] values = new object[grid.Columns.Count];
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    values[column.Index] = row[column.Name];
                }
                grid.Rows.Add(values);
            }
            if (list.Count < 1 && showNoData)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
            }
        }

        /// <summary>
        /// 検索条件を Enter で確定したとき：直接検索する画面なら検索する
        /// </summary>
        public void directSearch()
        {
            if (isDirectSearch())
            {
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
                    sessionLocal[c.Name] = ((BaseTextBox)c).Value;
                }
            }
        }

        protected void prepareSearch()
        {
            setSearchCond();
        }

        protected String getFieldString(String name)
        {
            Control c = thisForm.getControl(name);
            return c == null ? "" : c.Text;
        }

        protected void setFieldString(String name, String value)
        {
            Control c = thisForm.getControl(name);
            if (c != null)
            {
                c.Text = value;
            }
        }

        protected String getSessionString(String name)
        {
            return SessionUtil.getSessionString(name);
        }

        protected void setSessionLocalString(String name, String value)
        {
            sessionLocal[name] = value;
        }

        /// <summary>
        /// 部分一致の LIKE パターンにする。入力された % _ \ は文字そのものとして扱う。空はそのまま（条件なし）。
        /// </summary>
        protected String sqlString(String value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return "";
            }
            return "%" + value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
        }

        /// <summary>
        /// スクリプトを実行し、その行の列を画面ローカルの値に入れる
        /// </summary>
        protected void selectScript(String name)
        {
            ArrayList list = selectScriptList(name);
            if (list.Count > 0)
            {
                foreach (DictionaryEntry entry in (Hashtable)list[0])
                {
                    sessionLocal[entry.Key] = DbUtil.getDbStringNoTrim(entry.Value);
                }
            }
        }

        protected ArrayList selectScriptList(String name)
        {
            return DbUtil.selectList(File.ReadAllText(scriptPath(name + ".sql")), sessionLocal, tran);
        }

        protected int updateScript(String name)
        {
            return DbUtil.execute(File.ReadAllText(scriptPath(name + ".sql")), sessionLocal, tran);
        }

        /// <summary>
        /// 画面のスクリプト（scripts/画面名/）のパス
        /// </summary>
        private String scriptPath(String fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scripts", thisForm.GetType().Name, fileName);
        }

        protected void beginTran()
        {
            tranConnection = DbUtil.open();
            tran = tranConnection.BeginTransaction();
        }

        protected void commitTran()
        {
            tran.Commit();
            closeTran();
        }

        protected void rollbackTran()
        {
            if (tran != null)
            {
                tran.Rollback();
                closeTran();
            }
        }

        private void closeTran()
        {
            tranConnection.Close();
            tran = null;
            tranConnection = null;
        }

        protected void setGroupVisible(String groupId, bool visible)
        {
            foreach (Control c in allControls(thisForm))
            {
                String id = c is BaseTextBox ? ((BaseTextBox)c).GroupId
                    : c is BaseLabel ? ((BaseLabel)c).GroupId
                    : c is BaseButton ? ((BaseButton)c).GroupId
                    : c is CodeListButton ? ((CodeListButton)c).GroupId : null;
                if (groupId.Equals(id))
                {
                    c.Visible = visible;
                }
            }
        }

        protected void setFieldVisible(String name, bool visible)
        {
            thisForm.getControl(name).Visible = visible;
        }

        /// <summary>
        /// 一覧の列の表示を切り替える。fitWidth（列幅の詰め直し）を true で呼ぶ画面はない。
        /// </summary>
        protected void setListColVisible(String gridName, String[] columns, bool visible, bool fitWidth)
        {
            BaseGrid grid = (BaseGrid)thisForm.getControl(gridName);
            foreach (String column in columns)
            {
                grid.Columns[column].Visible = visible;
            }
        }

        protected void showModal(Form form)
        {
            form.ShowDialog(thisForm);
        }

        protected void cursorNormal(Form form)
        {
            form.Cursor = Cursors.Default;
        }

        private static IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in allControls(c))
                {
                    yield return child;
                }
            }
        }
    }
}
