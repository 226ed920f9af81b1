/*
 * Defines the shared WinForms controls. Text box, label and buttons carry a GroupId that
 * BaseLogic.setGroupVisible uses to show or hide groups. A text box tied to a code kind and a name
 * box looks up the code name on every text change through CodeUtil. A code-list button opens a
 * CodeListForm, which lists one kind's codes from the code master and hands the chosen code back
 * to the linked text box. BaseGrid fixes the grid to a read-only, single-row-selection list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using hmscommon;

namespace torrelio
{
    /// <summary>
    /// コントロール共通の定義
    /// </summary>
    public static class ControlUtil
    {
        /// <summary>
        /// 入力・表示する文字の種類
        /// </summary>
        public enum TextKinds { Any, NoLimit, CodeType, MaxLength }
    }

    /// <summary>
    /// 共通テキストボックス。Value はテキスト、GroupId は setGroupVisible で表示を切り替えるグループ名。
    /// CodeKbn と NameObject を持つと、入力されたコードの名称を NameObject に表示する。
    /// 他の設定項目は画面設計の値を持つだけで、動作はない。
    /// </summary>
    public class BaseTextBox : TextBox
    {
        public bool AlignManualMode { get; set; }
        public bool AlwaysValidateMode { get; set; }
        public bool AutoDefaultMode { get; set; }
        public bool AutoForwardMode { get; set; }
        public bool BackColorKeepFlg { get; set; }
        public bool ByteMode { get; set; }
        public Control ChildObject { get; set; }
        public String ChildValue { get; set; }
        public Hashtable CodeFieldsMap { get; set; }
        public bool CodeHintMode { get; set; }
        public String CodeKbn { get; set; }
        public bool CustomInputCheck { get; set; }
        public String DefaultValue { get; set; }
        public bool EnterKeyFlg { get; set; }
        public bool EnterValidateMode { get; set; }
        public bool ExceptChanged { get; set; }
        public String GroupId { get; set; }
        public bool ImeManualMode { get; set; }
        public bool IsDynamic { get; set; }
        public byte KeepBackColor { get; set; }
        public bool LockReadOnlyMode { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public BaseTextBox NameObject { get; set; }
        public Control ParentCode { get; set; }
        public bool ParentConnectMode { get; set; }
        public String Prefix { get; set; }
        public String SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }
        public bool ToUpper { get; set; }

        /// <summary>
        /// Value is just another name for Text, so setting it raises TextChanged like typing does.
        /// </summary>
        public String Value
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// コードが変わるたびに、その名称を名称欄に表示する（無いコードは空）
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The lookup runs a database query on every text change, including each keystroke, and
            // only when both a name box and a code kind are set.
            if (NameObject != null && !String.IsNullOrEmpty(CodeKbn))
            {
                NameObject.Value = CodeUtil.getName(CodeKbn, Text);
            }
        }
    }

    /// <summary>
    /// 共通ラベル
    /// </summary>
    public class BaseLabel : Label
    {
        public String GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int MaxLength { get; set; }
        public String Prefix { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }

        public String Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>
    /// 共通ボタン
    /// </summary>
    public class BaseButton : Button
    {
        public String GroupId { get; set; }
        public bool NoCheckFlg { get; set; }
    }

    /// <summary>
    /// コード一覧ボタン。LinkObject のコード欄に入れるコードを選ぶ。
    /// </summary>
    public class CodeListButton : Button
    {
        public String CodeKbn { get; set; }
        public String GroupId { get; set; }
        public BaseTextBox LinkObject { get; set; }
        public Control ParentCode { get; set; }

        /// <summary>
        /// コード欄の種別のコード一覧を開き、選んだコードをコード欄に入れる
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            // The dialog runs inside the form's run, so a database error while listing codes shows
            // as a message box. The cast assumes the button is placed on a BaseForm.
            base.OnClick(e);
            ((BaseForm)FindForm()).run(delegate
            {
                // The button's own CodeKbn wins, and the linked box's CodeKbn is used only when
                // the button's is null or empty. For example, a button with "" and a box with "01"
                // lists kind "01".
                using (CodeListForm list = new CodeListForm(String.IsNullOrEmpty(CodeKbn) ? LinkObject.CodeKbn : CodeKbn))
                {
                    // Closing without a selection, or cancelling, leaves the box unchanged.
                    if (list.ShowDialog(FindForm()) == DialogResult.OK && list.SelectedCode != null)
                    {
                        // Setting Value raises the box's TextChanged, so its name box is refreshed
                        // too.
                        LinkObject.Value = list.SelectedCode;
                    }
                }
            });
        }
    }

    /// <summary>
    /// コード一覧：種別のコードと名称を並べ、ダブルクリックか OK で選んだコードを返す
    /// </summary>
    public class CodeListForm : Form
    {
        private ListBox lstCode = new ListBox();
        /// <summary>
        /// Rows are kept in the same order as the list items, so a list index maps directly to a
        /// row.
        /// </summary>
        private ArrayList codes;

        public CodeListForm(String codeKbn)
        {
            codes = CodeUtil.getList(codeKbn);
            foreach (Hashtable row in codes)
            {
                // Each item shows the code and its name separated by two spaces, for example "001
                // name".
                lstCode.Items.Add(row["code"] + "  " + row["code_nm"]);
            }
            Button btnOk = new Button();
            btnOk.Text = "OK";
            btnOk.Dock = DockStyle.Bottom;
            btnOk.DialogResult = DialogResult.OK;
            lstCode.Dock = DockStyle.Fill;
            // Setting DialogResult on a modal form closes it with OK. A double-click on empty
            // space with nothing selected closes it with a null SelectedCode.
            lstCode.DoubleClick += delegate { DialogResult = DialogResult.OK; };
            Controls.Add(lstCode);
            // The button is added after the list, so it is docked first and the Fill list takes
            // the space above it.
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            Text = "コード一覧";
            ClientSize = new System.Drawing.Size(260, 300);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// 選んだコード（選んでいなければ null）
        /// </summary>
        public String SelectedCode
        {
            // Looks up the selected row by index in codes and casts its code column to String.
            get { return lstCode.SelectedIndex < 0 ? null : (String)((Hashtable)codes[lstCode.SelectedIndex])["code"]; }
        }
    }
}

namespace hmscommon.Controls
{
    /// <summary>
    /// 一覧グリッド（読み取り専用、行選択）
    /// </summary>
    public class BaseGrid : DataGridView
    {
        public BaseGrid()
        {
            // Rows come only from code, so the user cannot add rows, delete rows or edit cells,
            // and selecting picks one whole row.
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.MultiSelect = false;
        }
    }
}
