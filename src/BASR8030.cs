/*
 * Shows a read-only form with a large title, a date label and a grid anchored on all four sides,
 * so the grid grows and shrinks with the window. Loading is handed to BASR8030Logic.load through
 * run, so any exception it throws appears in a message box and does not escape OnLoad.
 */
using System;

namespace torrelio {
    /// <summary>
    /// BASR8030(仕入先一覧表)：帳票出力で開く、すべての仕入先の一覧表（F12 で閉じる）
    /// </summary>
    public class BASR8030:BaseForm {

        private torrelio.BaseLabel lblTitle;
        private torrelio.BaseLabel lblDate;
        private hmscommon.Controls.BaseGrid grdList;

        private BASR8030Logic logic;

        /// <summary>
        /// BASR8030 の新しいインスタンスを生成します。
        /// </summary>
        public BASR8030() {
            InitializeComponent();

            this.logic = new BASR8030Logic(this);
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
            this.lblTitle = new torrelio.BaseLabel();
            this.lblDate = new torrelio.BaseLabel();
            this.grdList = new hmscommon.Controls.BaseGrid();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("ＭＳ ゴシック", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(10, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "仕入先一覧表";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblDate.Location = new System.Drawing.Point(750, 15);
            this.lblDate.Name = "lblDate";
            // 
            // grdList
            // 
            this.grdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdList.Location = new System.Drawing.Point(10, 45);
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(880, 480);
            this.btnF12.Location = new System.Drawing.Point(800, 0);
            // 
            // BASR8030
            // 
            this.ClientSize = new System.Drawing.Size(900, 567);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblTitle);
            this.Name = "BASR8030";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "仕入先一覧表";
            this.ResumeLayout(false);
        }
    }
}
