/*
 * Test fixture for the xUnit test classes. Constructing it deletes the msir rows whose sir_cd
 * starts with T9, supplier inserts such rows, and setting changes rows of mcode with code_kbn '99'
 * while remembering the first value of each changed column. Dispose deletes the T9 rows again,
 * writes the remembered values back and disposes every open form. The static helpers open the main
 * form as at startup, read the T9 codes from grdList, raise KeyDown directly and record modal
 * dialogs via a timer. Parallel test runs are turned off because all the tests share one database
 * and one set of open forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using hmscommon;
using hmscommon.Controls;
using Npgsql;
using torrelio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torrelio.Tests
{
    /// <summary>
    /// テストの行（仕入先コード T9…）と設定の変更。Dispose で仕入先を消し、設定を戻す。
    /// </summary>
    public class Db : IDisposable
    {
        /// <summary>
        /// Key is code, a tab, then the column. The value is the one found before this instance
        /// first changed it. Later changes to the same key leave it alone, so Dispose restores the
        /// value from before the test.
        /// </summary>
        private readonly Dictionary<String, String> saved = new Dictionary<String, String>();

        public Db()
        {
            exec("delete from msir where sir_cd like 'T9%'");
        }

        public static object exec(String sql, params object[] values)
        {
            using (NpgsqlConnection connection = DbUtil.open())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    cmd.Parameters.AddWithValue("p" + i, values[i]);
                }
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 仕入先を入れる（コード、名前、仮名、その他の列と値の組）
        /// </summary>
        public void supplier(String sirCd, String sirNm, String kana, params String[] columnValues)
        {
            // Only code, name and kana go into the insert; each further column is set by its own
            // update.
            exec("insert into msir (sir_cd, sir_nm, sir_kana) values (@p0, @p1, @p2)", sirCd, sirNm, kana);
            for (int i = 0; i < columnValues.Length; i += 2)
            {
                // columnValues alternates column name and value. For example ("zip_no", "0120345")
                // becomes an update of zip_no with @p0 = "0120345". The name goes into the SQL
                // text and the value is bound.
                exec("update msir set " + columnValues[i] + " = @p0 where sir_cd = @p1", columnValues[i + 1], sirCd);
            }
        }

        public void setting(String code, String column, String value)
        {
            // The tab lets Dispose split the key back into code and column.
            String key = code + "\t" + column;
            if (!saved.ContainsKey(key))
            {
                // Read before the update below, so the value saved is the one from before the
                // change.
                saved[key] = (String)exec("select " + column + " from mcode where code_kbn = '99' and code = @p0", code);
            }
            exec("update mcode set " + column + " = @p0 where code_kbn = '99' and code = @p1", value, code);
        }

        /// <summary>
        /// Shortcut for settings kept in the code_nm column.
        /// </summary>
        public void setting(String code, String value)
        {
            setting(code, "code_nm", value);
        }

        /// <summary>
        /// 起動と同じく画面を作って表示する
        /// </summary>
        public static BASV8030 open()
        {
            // Uses the same creation path as program start, so the form's startup behaviour runs
            // as it does for users.
            BASV8030 form = (BASV8030)Program.createMainForm();
            form.Show();
            // Processes pending window messages before returning, so the tests look at the form
            // once that work is done.
            Application.DoEvents();
            return form;
        }

        public static BaseGrid grid(BaseForm form)
        {
            return (BaseGrid)form.getControl("grdList");
        }

        public static List<String> codes(BaseForm form)
        {
            List<String> list = new List<String>();
            foreach (DataGridViewRow row in grid(form).Rows)
            {
                // Rows from other suppliers in the shared database are skipped, and grid order is
                // kept, so tests can compare exact sequences.
                String code = (String)row.Cells["sir_cd"].Value;
                if (code.StartsWith("T9"))
                {
                    list.Add(code);
                }
            }
            return list;
        }

        /// <summary>
        /// action の間に開いたダイアログ（メッセージなど）を handle で操作し（無ければ閉じ）、その見出しを返す
        /// </summary>
        public static List<String> dialogs(Action action, Action<Form> handle = null)
        {
            List<String> titles = new List<String>();
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal dialog opened by action, so the tick can inspect that dialog and close it.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // while it is being looped over.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The title is recorded again on every tick while the dialog stays open, so
                    // handle must close the dialog, or lead to its closing, if each title is to be
                    // counted once.
                    if (form.Modal && form.Visible)
                    {
                        titles.Add(form.Text);
                        if (handle != null) handle(form); else form.Close();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Runs even when action throws, so a timer cannot outlive the call.
                timer.Dispose();
            }
            return titles;
        }

        /// <summary>
        /// 利用者がそのコントロールでキーを押したときと同じく KeyDown を起こす
        /// </summary>
        public static void press(Control control, Keys key)
        {
            // OnKeyDown is protected, so it is reached by reflection. It raises the control's
            // KeyDown handlers directly, without sending a window message.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        public void Dispose()
        {
            // Suppliers are deleted first and settings restored next, and forms are disposed last.
            // The form list is copied because disposing a form removes it from OpenForms.
            exec("delete from msir where sir_cd like 'T9%'");
            foreach (KeyValuePair<String, String> entry in saved)
            {
                String[] key = entry.Key.Split('\t');
                exec("update mcode set " + key[1] + " = @p0 where code_kbn = '99' and code = @p1", entry.Value, key[0]);
            }
            foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                form.Dispose();
            }
        }
    }
}
