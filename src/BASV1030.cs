/*
 * Shows one record as seven captioned, read-only text boxes. The form builds each row in code with
 * addField. On load, BASV1030Logic.load fills the boxes by control name, so each name given here
 * has to match a key that the logic writes. Work runs inside run, so errors show as a message box.
 */
using System;
using System.Windows.Forms;

namespace torrelio {
    /// <summary>
    /// BASV1030(仕入先照会)：一覧で選んだ仕入先を表示する（読み取り専用、F12 で一覧に戻る）
    /// </summary>
    public class BASV1030:BaseForm {

        private BASV1030Logic logic;

        /// <summary>
        /// BASV1030 の新しいインスタンスを生成します。
        /// </summary>
        public BASV1030() {
            InitializeComponent();

            this.logic = new BASV1030Logic(this);
        }

        /// <summary>
        /// 表示時に仕入先を読み込む
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            this.run(logic.load);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            addField("仕入先CD", "sir_cd", 10, 100);
            addField("仕入先名", "sir_nm", 40, 450);
            addField("フリガナ", "sir_kana", 70, 450);
            addField("郵便番号", "zip_no", 100, 100);
            addField("住所1", "addr1", 130, 450);
            addField("住所2", "addr2", 160, 450);
            addField("TEL", "tel_no", 190, 200);
            this.btnF12.Location = new System.Drawing.Point(500, 0);
            // 
            // BASV1030
            // 
            this.ClientSize = new System.Drawing.Size(600, 262);
            this.Name = "BASV1030";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仕入先照会";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 見出しと読み取り専用の項目を1行置く
        /// </summary>
        private void addField(string caption, string name, int y, int width)
        {
            BaseLabel label = new BaseLabel();
            label.AutoSize = true;
            label.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // The label is dropped 5 pixels below the 22-pixel-high box so its text lines up with
            // the box text.
            label.Location = new System.Drawing.Point(10, y + 5);
            label.Text = caption;
            this.Controls.Add(label);

            BaseTextBox field = new BaseTextBox();
            field.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            field.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            field.Location = new System.Drawing.Point(100, y);
            field.Name = name;
            // ReadOnly still lets the user select and copy text, and TabStop false keeps these
            // boxes out of the tab order.
            field.ReadOnly = true;
            field.Size = new System.Drawing.Size(width, 22);
            field.TabStop = false;
            this.Controls.Add(field);
        }
    }
}
