/*
 * Gives screen logic classes a shared base. Controls are read and written by name through the
 * owning form. A private Hashtable of session-local values doubles as the parameter source for SQL
 * scripts stored under scripts/<form class name>/. An optional transaction can span several script
 * calls. Grids are laid out from a .tsv file and filled from query rows. A typical flow sets
 * session-local values, runs selectScript or selectScriptList, then copies results to fields or a
 * grid. For writes, it calls beginTran, updateScript, and then commitTran or rollbackTran.
 */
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
    /// 画面のロジックの基底クラス：画面の項目、画面ローカルの値（SQL スクリプトのパラメータ）、スクリプトの実行、トランザクション
    /// </summary>
    public abstract class BaseLogic
    {
        protected BaseForm thisForm;

        // 画面ローカルの値（SQL スクリプトのパラメータ）
        private Hashtable sessionLocal = new Hashtable();

        /// <summary>
        /// Both fields are null when no transaction is open. In that case DbUtil opens and closes
        /// its own connection for each script call.
        /// </summary>
        private NpgsqlConnection tranConnection = null;
        private NpgsqlTransaction tran = null;

        public BaseLogic(BaseForm _thisForm)
        {
            thisForm = _thisForm;
        }

        protected String getFieldString(String name)
        {
            Control c = thisForm.getControl(name);
            // A missing control reads as an empty string, so callers cannot tell a missing control
            // from an empty one.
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

        protected String getSessionLocalString(String name)
        {
            // Unset names and DBNull both come back as an empty string, never null.
            return DbUtil.getDbStringNoTrim(sessionLocal[name]);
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
            // Backslash is doubled first, so the backslashes added for % and _ are not doubled
            // again. For example, a_b% becomes %a\_b\%%, which PostgreSQL LIKE, using its default
            // backslash escape, treats as containing the literal text a_b%.
            return "%" + value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_") + "%";
        }

        /// <summary>
        /// スクリプトを実行し、その行の列を画面ローカルの値に入れる
        /// </summary>
        protected void selectScript(String name)
        {
            // Only the first row counts. Each of its columns overwrites the session-local value of
            // the same name, with DBNull stored as an empty string, so later scripts can use the
            // result as @ parameters.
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
            // The .sql file is read from disk on every call. The current session-local values
            // supply its parameters, and the open transaction is used if there is one.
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
            // For a BASV1030 form and load_record.sql, this gives <program
            // folder>\scripts\BASV1030\load_record.sql. The folder comes from the runtime class
            // name of the form, not the logic class.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "scripts", thisForm.GetType().Name, fileName);
        }

        protected void beginTran()
        {
            // The transaction gets its own connection, which stays open until commitTran or
            // rollbackTran closes it.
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
            // Does nothing when no transaction is open, so it can be called from an error handler
            // whether or not beginTran ran.
            if (tran != null)
            {
                tran.Rollback();
                closeTran();
            }
        }

        private void closeTran()
        {
            // Closing the connection and clearing both fields returns later script calls to one
            // connection per call.
            tranConnection.Close();
            tran = null;
            tranConnection = null;
        }

        protected void setGroupVisible(String groupId, bool visible)
        {
            foreach (Control c in allControls(thisForm))
            {
                // The four control classes share no base type that carries GroupId, so each one is
                // checked by type. Any other control gets null and never matches.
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

        /// <summary>
        /// 一覧の列（名前、見出し、幅をタブで区切った行）を画面のファイルから読み込む
        /// </summary>
        protected void loadLayout(BaseGrid grid)
        {
            // Existing columns are cleared first, so loading the layout again does not duplicate
            // them.
            grid.Columns.Clear();
            foreach (String line in File.ReadAllLines(scriptPath(grid.Name + ".tsv")))
            {
                // Each line must have at least three tab-separated parts, such as
                // "sir_cd<TAB>仕入先CD<TAB>100". Fewer parts throw IndexOutOfRangeException, and a
                // width that is not an integer throws FormatException.
                String[] parts = line.Split('\t');
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.Name = parts[0];
                column.HeaderText = parts[1];
                column.Width = int.Parse(parts[2]);
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// 検索結果の行を一覧に表示する（列名の値を各列に）
        /// </summary>
        protected void showList(BaseGrid grid, ArrayList list)
        {
            grid.Rows.Clear();
            foreach (Hashtable row in list)
            {
                // Values go in column-index order. A column whose name is not a key in the row
                // gets null and shows an empty cell, and row keys with no column are ignored.
                object[] values = new object[grid.Columns.Count];
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    values[column.Index] = row[column.Name];
                }
                grid.Rows.Add(values);
            }
        }

        protected void showModal(Form form)
        {
            // The form is shown with this screen as its owner, and the call blocks until the
            // dialog closes.
            form.ShowDialog(thisForm);
        }

        protected void cursorNormal(Form form)
        {
            form.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Walks depth-first and yields each control before its children, so controls inside panels
        /// and split containers are included.
        /// </summary>
        protected static IEnumerable<Control> allControls(Control parent)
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
