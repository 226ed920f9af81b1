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
    }
}
