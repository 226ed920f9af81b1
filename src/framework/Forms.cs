/*
 * Provides the base forms. BaseForm builds a footer of function buttons, hidden except F12, which
 * closes the form. It routes F1 to F12 keys to the button with the matching name, and run wraps
 * work so exceptions become an error message box. ViewListForm lays out a condition area, a strip
 * and a grid. It wires F5, F6, F9, Enter in a condition box, and grid double-click to a
 * ViewListLogic held in logic, calling its init when the form loads. Subclasses must assign logic
 * and make buttons visible before the user can use them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using hmscommon;
using hmscommon.Controls;

namespace torrelio
{
    /// <summary>
    /// 画面の基底クラス。フッターのファンクションボタン（F12 で閉じる）、ファンクションキー、エラー表示。
    /// </summary>
    public class BaseForm : Form
    {
        protected Panel pnlfooter;
        protected BaseButton btnF01;
        protected BaseButton btnF05;
        protected BaseButton btnF06;
        protected BaseButton btnF09;
        protected BaseButton btnF10;
        protected BaseButton btnF12;

        /// <summary>
        /// 開いた画面が表示するデータのキー（項目名から値）
        /// </summary>
        public Hashtable keyValues = new Hashtable();

        public BaseForm()
        {
            // KeyPreview lets OnKeyDown see function keys even when a text box or the grid has
            // focus.
            this.KeyPreview = true;
            this.pnlfooter = new Panel();
            this.pnlfooter.Dock = DockStyle.Bottom;
            this.pnlfooter.Height = 32;
            // The names btnF01 to btnF12 are what OnKeyDown builds from the key code, so a key
            // works only for a button with a matching name.
            this.btnF01 = addFunctionButton(1, "F1");
            this.btnF05 = addFunctionButton(5, "F5:検索");
            this.btnF06 = addFunctionButton(6, "F6:照会");
            this.btnF09 = addFunctionButton(9, "F9:出力");
            this.btnF10 = addFunctionButton(10, "F10");
            this.btnF12 = addFunctionButton(12, "F12:終了");
            // F12 is the only button visible by default, and its click closes the form.
            this.btnF12.Visible = true;
            this.btnF12.Click += delegate { this.Close(); };
            this.Controls.Add(this.pnlfooter);
        }

        /// <summary>
        /// フッターにファンクションボタンを置く。使う画面が表示するまで隠しておく。
        /// </summary>
        private BaseButton addFunctionButton(int no, String text)
        {
            BaseButton button = new BaseButton();
            // The number is padded to two digits. For example, 5 gives btnF05.
            button.Name = "btnF" + no.ToString("00");
            button.Text = text;
            button.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            // Each slot is 96 pixels wide with a 90-pixel button, so F12 lands at x = 11 × 96 =
            // 1056. Narrower screens move it.
            button.Location = new Point((no - 1) * 96, 0);
            button.Size = new Size(90, 30);
            button.TabStop = false;
            button.Visible = false;
            this.pnlfooter.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// ファンクションキー（Shift 付きは SF）で、同じ名前のフッターボタンを押す
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode >= Keys.F1 && e.KeyCode <= Keys.F12)
            {
                // F5 gives 5, so the name is btnF05, or btnSF05 with Shift. No btnSF buttons are
                // created here, so Shift+function keys do nothing unless a screen adds one with
                // that name.
                Button button = getControl((e.Shift ? "btnSF" : "btnF") + (e.KeyCode - Keys.F1 + 1).ToString("00")) as Button;
                // Hidden or disabled buttons are skipped, so a key cannot trigger an action whose
                // button the screen has turned off.
                if (button != null && button.Visible && button.Enabled)
                {
                    button.PerformClick();
                    // Marking the key handled only after a click leaves unmatched function keys to
                    // the control that has focus.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 名前でコントロールを探す（無ければ null）
        /// </summary>
        public Control getControl(String name)
        {
            // Searches all nested controls and returns the first match when several share a name.
            Control[] found = this.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// 処理を実行し、エラーは利用者に表示する
        /// </summary>
        protected internal void run(MethodInvoker action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                // Catching every exception here keeps one failed action from escaping the event
                // handler, and the user sees the exception message with the form title.
                this.parseError(ex);
            }
        }

        /// <summary>
        /// エラーを利用者に表示する
        /// </summary>
        public void parseError(Exception ex)
        {
            MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// 検索画面の基底クラス
    /// </summary>
    public class BaseSearchForm : BaseForm
    {
    }

    /// <summary>
    /// 一覧画面の基底クラス。上に検索条件（splitContainer1.Panel1）、下に頭文字ボタン（splitContainer2.Panel1）と一覧 grdList。
    /// F5 で検索し、F6 か行のダブルクリックで選んだ行を表示画面で開き、F9 で出力する。
    /// </summary>
    public class ViewListForm : BaseSearchForm
    {
        protected SplitContainer splitContainer1;
        protected SplitContainer splitContainer2;
        protected BaseGrid grdList;
        protected ViewListLogic logic;

        public ViewListForm()
        {
            // 画面設計の大きさ。右寄せの項目はこの幅で置かれる。
            this.ClientSize = new Size(1184, 662);
            this.splitContainer1 = new SplitContainer();
            this.splitContainer1.Size = new Size(1184, 630);
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // Keeping Panel1 fixed at 85 pixels keeps the condition area the same height while the
            // grid takes any resizing.
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.SplitterDistance = 85;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer2 = new SplitContainer();
            this.splitContainer2.Size = new Size(1184, 540);
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.SplitterDistance = 28;
            this.splitContainer2.Dock = DockStyle.Fill;
            this.grdList = new BaseGrid();
            this.grdList.Name = "grdList";
            this.grdList.Dock = DockStyle.Fill;
            this.splitContainer2.Panel2.Controls.Add(this.grdList);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.Controls.Add(this.splitContainer1);
            // Moving the fill container to the front makes it dock after the footer, so it fills
            // only the space above the footer.
            this.splitContainer1.BringToFront();

            this.btnF05.Visible = true;
            // logic is not set here. Each handler reads it only when it fires, so a subclass must
            // assign it before the form is shown.
            this.btnF05.Click += delegate { run(delegate { logic.search(true); }); };
            this.btnF09.Visible = true;
            this.btnF09.Click += delegate { run(delegate { logic.doOutput(); }); };
            this.btnF06.Visible = true;
            this.btnF06.Click += delegate { run(delegate { logic.view(); }); };
            this.grdList.CellDoubleClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // A double-click on the column header has RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    run(delegate { logic.view(); });
                }
            };
            this.Load += delegate
            {
                // Only text boxes placed directly in the condition panel get the Enter handler.
                // Boxes nested inside another container there do not.
                foreach (Control c in this.splitContainer1.Panel1.Controls)
                {
                    if (c is BaseTextBox)
                    {
                        c.KeyDown += conditionKeyDown;
                    }
                }
                // init runs after the handlers are attached, inside run so that load errors show
                // as a message box.
                run(delegate { logic.init(); });
            };
        }

        /// <summary>
        /// 検索条件を Enter で確定したとき、直接検索する画面なら検索する
        /// </summary>
        private void conditionKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // What Enter does is left to directSearch, so screens that do not search directly
                // can ignore it.
                run(delegate { logic.directSearch(); });
            }
        }
    }
}
