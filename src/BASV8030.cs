/*
 * Supplier list screen built on ViewListForm. The constructor builds the controls and then creates
 * a BASV8030Logic bound to this form. The footer export and import buttons and the kana-initial
 * radio buttons all call into that logic. Each handler passes any exception to parseError.
 */
using System;
using System.Windows.Forms;

namespace torrelio {
    /// <summary>
    /// BASV8030(仕入先一覧)
    /// </summary>
    public class BASV8030:ViewListForm {

        private torrelio.BaseTextBox sir_nm;
        private torrelio.BaseLabel baseLabel1;
        private torrelio.BaseTextBox addr1;
        private torrelio.BaseLabel baseLabel3;
        private torrelio.BaseLabel baseLabel4;
        private torrelio.BaseTextBox sir_cd;
        private torrelio.CodeListButton btn_mst_kbn;
        private torrelio.BaseTextBox tori_kbn;
        private torrelio.BaseTextBox tori_kbn_nm;
        private torrelio.BaseLabel baseLabel15;
        private torrelio.BaseTextBox tel_no;
        private torrelio.BaseLabel baseLabel5;
        private torrelio.BaseButton btnSF08;
        private torrelio.BaseButton btnSF02;
        private torrelio.CodeListButton codeListButton3;
        private torrelio.BaseTextBox cat_cd;
        private torrelio.BaseTextBox cat_nm;
        private torrelio.BaseLabel baseLabel44;
        /// <summary>
        /// Eleven button-style radio buttons, rdo_0 to rdo_10. rdo_10 is the 全 button, and all of
        /// them share the rdo_Click handler.
        /// </summary>
        private System.Windows.Forms.RadioButton rdo_10;
        private System.Windows.Forms.RadioButton rdo_9;
        private System.Windows.Forms.RadioButton rdo_8;
        private System.Windows.Forms.RadioButton rdo_7;
        private System.Windows.Forms.RadioButton rdo_6;
        private System.Windows.Forms.RadioButton rdo_0;
        private System.Windows.Forms.RadioButton rdo_5;
        private System.Windows.Forms.RadioButton rdo_1;
        private System.Windows.Forms.RadioButton rdo_4;
        private System.Windows.Forms.RadioButton rdo_2;
        private System.Windows.Forms.RadioButton rdo_3;
        private torrelio.BaseTextBox output_no;
        private torrelio.BaseTextBox eig_cd;
        private torrelio.BaseTextBox eig_nm;
        private torrelio.BaseLabel baseLabel45;
        private torrelio.CodeListButton codeListButton8;
        private torrelio.BaseLabel baseLabel7;
        private torrelio.BaseTextBox shime_dd;
        private torrelio.BaseLabel baseLabel27;

        /// <summary>
        /// Starts as "10" to match rdo_10, which is the only radio button set Checked in
        /// InitializeComponent.
        /// </summary>
        public string selectBtn = "10";

        #region フォーム・イベント

        /// <summary>
        /// BASV8030 の新しいインスタンスを生成します。
        /// </summary>
        public BASV8030() {
            InitializeComponent();

            // Created after InitializeComponent, so the form passed to the logic already has all
            // its controls built.
            this.logic = new BASV8030Logic(this);

        }

        #endregion

        #region ファンクションイベント

        /// <summary>
        /// [SF2](ﾌｧｲﾙ出力) ボタン処理
        /// </summary>
        private void btnSF02_Click(object sender, System.EventArgs e) {
            try {
                ((BASV8030Logic)logic).export();

            } catch (Exception ex) {
                // The exception is handled here instead of propagating out of the click event.
                this.parseError(ex);
            }
        }

        /// <summary>
        /// [SF8](ﾌｧｲﾙ取込) ボタン処理
        /// </summary>
        private void btnSF08_Click(object sender, System.EventArgs e) {
            try {
                ((BASV8030Logic)logic).import();

            } catch (Exception ex) {
                this.parseError(ex);
            }
        }

        #endregion

        /// <summary>
        /// 仕入先頭文字選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdo_Click(object sender, EventArgs e) {

            try {

                // Drops the four-character "rdo_" prefix, so "rdo_3" gives "3" and "rdo_10" gives
                // "10". This depends on every button wired to this handler being named rdo_
                // followed by a number.
                this.selectBtn = ((RadioButton)sender).Name.Substring(4);

                // 画面情報検索処理
                ((BASV8030Logic)logic).search(false);

            } catch (Exception ex) {
                parseError(ex);
            }
        }
        /// <summary>
        /// Puts the search fields in splitContainer1.Panel1 and the kana buttons in
        /// splitContainer2.Panel1. The SF2 and SF8 buttons and output_no go in the footer. The
        /// category and office controls are created but left hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.sir_nm = new torrelio.BaseTextBox();
            this.baseLabel1 = new torrelio.BaseLabel();
            this.addr1 = new torrelio.BaseTextBox();
            this.baseLabel3 = new torrelio.BaseLabel();
            this.baseLabel4 = new torrelio.BaseLabel();
            this.sir_cd = new torrelio.BaseTextBox();
            this.btn_mst_kbn = new torrelio.CodeListButton();
            this.tori_kbn = new torrelio.BaseTextBox();
            this.tori_kbn_nm = new torrelio.BaseTextBox();
            this.baseLabel15 = new torrelio.BaseLabel();
            this.tel_no = new torrelio.BaseTextBox();
            this.baseLabel5 = new torrelio.BaseLabel();
            this.btnSF08 = new torrelio.BaseButton();
            this.btnSF02 = new torrelio.BaseButton();
            this.codeListButton3 = new torrelio.CodeListButton();
            this.cat_cd = new torrelio.BaseTextBox();
            this.cat_nm = new torrelio.BaseTextBox();
            this.baseLabel44 = new torrelio.BaseLabel();
            this.rdo_10 = new System.Windows.Forms.RadioButton();
            this.rdo_9 = new System.Windows.Forms.RadioButton();
            this.rdo_8 = new System.Windows.Forms.RadioButton();
            this.rdo_7 = new System.Windows.Forms.RadioButton();
            this.rdo_6 = new System.Windows.Forms.RadioButton();
            this.rdo_0 = new System.Windows.Forms.RadioButton();
            this.rdo_5 = new System.Windows.Forms.RadioButton();
            this.rdo_1 = new System.Windows.Forms.RadioButton();
            this.rdo_4 = new System.Windows.Forms.RadioButton();
            this.rdo_2 = new System.Windows.Forms.RadioButton();
            this.rdo_3 = new System.Windows.Forms.RadioButton();
            this.output_no = new torrelio.BaseTextBox();
            this.eig_cd = new torrelio.BaseTextBox();
            this.eig_nm = new torrelio.BaseTextBox();
            this.baseLabel45 = new torrelio.BaseLabel();
            this.codeListButton8 = new torrelio.CodeListButton();
            this.baseLabel7 = new torrelio.BaseLabel();
            this.shime_dd = new torrelio.BaseTextBox();
            this.baseLabel27 = new torrelio.BaseLabel();
            this.pnlfooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlfooter
            // 
            this.pnlfooter.Controls.Add(this.btnSF08);
            this.pnlfooter.Controls.Add(this.btnSF02);
            this.pnlfooter.Controls.Add(this.output_no);
            this.pnlfooter.Controls.SetChildIndex(this.output_no, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF01, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF12, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF05, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF06, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF09, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnF10, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF02, 0);
            this.pnlfooter.Controls.SetChildIndex(this.btnSF08, 0);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel7);
            this.splitContainer1.Panel1.Controls.Add(this.shime_dd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel27);
            this.splitContainer1.Panel1.Controls.Add(this.eig_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel45);
            this.splitContainer1.Panel1.Controls.Add(this.eig_nm);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton8);
            this.splitContainer1.Panel1.Controls.Add(this.codeListButton3);
            this.splitContainer1.Panel1.Controls.Add(this.cat_nm);
            this.splitContainer1.Panel1.Controls.Add(this.cat_cd);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel44);
            this.splitContainer1.Panel1.Controls.Add(this.tel_no);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel5);
            this.splitContainer1.Panel1.Controls.Add(this.btn_mst_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.tori_kbn_nm);
            this.splitContainer1.Panel1.Controls.Add(this.tori_kbn);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel15);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel4);
            this.splitContainer1.Panel1.Controls.Add(this.sir_cd);
            this.splitContainer1.Panel1.Controls.Add(this.sir_nm);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.addr1);
            this.splitContainer1.Panel1.Controls.Add(this.baseLabel3);
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.rdo_10);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_9);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_8);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_7);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_6);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_0);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_5);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_1);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_4);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_2);
            this.splitContainer2.Panel1.Controls.Add(this.rdo_3);
            // 
            // sir_nm
            // 
            this.sir_nm.AlignManualMode = false;
            this.sir_nm.AlwaysValidateMode = false;
            this.sir_nm.AutoDefaultMode = false;
            this.sir_nm.AutoForwardMode = false;
            this.sir_nm.BackColorKeepFlg = false;
            this.sir_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sir_nm.ByteMode = false;
            this.sir_nm.ChildObject = null;
            this.sir_nm.ChildValue = "";
            this.sir_nm.CodeFieldsMap = null;
            this.sir_nm.CodeHintMode = false;
            this.sir_nm.CodeKbn = "";
            this.sir_nm.CustomInputCheck = false;
            this.sir_nm.DefaultValue = "";
            this.sir_nm.EnterKeyFlg = false;
            this.sir_nm.EnterValidateMode = false;
            this.sir_nm.ExceptChanged = false;
            this.sir_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sir_nm.GroupId = "";
            this.sir_nm.ImeManualMode = false;
            this.sir_nm.IsDynamic = false;
            this.sir_nm.KeepBackColor = ((byte)(0));
            this.sir_nm.Location = new System.Drawing.Point(225, 5);
            this.sir_nm.LockReadOnlyMode = false;
            this.sir_nm.MaxValue = 2147483647;
            this.sir_nm.MinValue = -2147483648;
            this.sir_nm.Name = "sir_nm";
            this.sir_nm.NameObject = null;
            this.sir_nm.ParentCode = null;
            this.sir_nm.ParentConnectMode = false;
            this.sir_nm.Prefix = "";
            this.sir_nm.SearchId = "";
            this.sir_nm.SearchMode = true;
            this.sir_nm.Size = new System.Drawing.Size(355, 22);
            this.sir_nm.StaticMode = false;
            this.sir_nm.TabIndex = 20;
            this.sir_nm.Text = "12345678901234567%";
            this.sir_nm.TextKind = torrelio.ControlUtil.TextKinds.Any;
            this.sir_nm.ToUpper = false;
            this.sir_nm.Value = "12345678901234567%";
            // 
            // baseLabel1
            // 
            this.baseLabel1.AutoSize = true;
            this.baseLabel1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel1.GroupId = "";
            this.baseLabel1.IsDynamic = false;
            this.baseLabel1.Location = new System.Drawing.Point(150, 10);
            this.baseLabel1.MaxLength = 2147483647;
            this.baseLabel1.Name = "baseLabel1";
            this.baseLabel1.Prefix = "";
            this.baseLabel1.Size = new System.Drawing.Size(71, 15);
            this.baseLabel1.TabIndex = 2965;
            this.baseLabel1.Text = "仕入先名";
            this.baseLabel1.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.baseLabel1.Value = "仕入先名";
            // 
            // addr1
            // 
            this.addr1.AlignManualMode = false;
            this.addr1.AlwaysValidateMode = false;
            this.addr1.AutoDefaultMode = false;
            this.addr1.AutoForwardMode = false;
            this.addr1.BackColorKeepFlg = false;
            this.addr1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addr1.ByteMode = false;
            this.addr1.ChildObject = null;
            this.addr1.ChildValue = "";
            this.addr1.CodeFieldsMap = null;
            this.addr1.CodeHintMode = false;
            this.addr1.CodeKbn = "";
            this.addr1.CustomInputCheck = false;
            this.addr1.DefaultValue = "";
            this.addr1.EnterKeyFlg = false;
            this.addr1.EnterValidateMode = false;
            this.addr1.ExceptChanged = false;
            this.addr1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.addr1.GroupId = "";
            this.addr1.ImeManualMode = false;
            this.addr1.IsDynamic = false;
            this.addr1.KeepBackColor = ((byte)(0));
            this.addr1.Location = new System.Drawing.Point(85, 30);
            this.addr1.LockReadOnlyMode = false;
            this.addr1.MaxValue = 2147483647;
            this.addr1.MinValue = -2147483648;
            this.addr1.Name = "addr1";
            this.addr1.NameObject = null;
            this.addr1.ParentCode = null;
            this.addr1.ParentConnectMode = false;
            this.addr1.Prefix = "";
            this.addr1.SearchId = "";
            this.addr1.SearchMode = true;
            this.addr1.Size = new System.Drawing.Size(495, 22);
            this.addr1.StaticMode = false;
            this.addr1.TabIndex = 30;
            this.addr1.Text = "12345678901234567%";
            this.addr1.TextKind = torrelio.ControlUtil.TextKinds.Any;
            this.addr1.ToUpper = false;
            this.addr1.Value = "12345678901234567%";
            // 
            // baseLabel3
            // 
            this.baseLabel3.AutoSize = true;
            this.baseLabel3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel3.GroupId = "";
            this.baseLabel3.IsDynamic = false;
            this.baseLabel3.Location = new System.Drawing.Point(45, 35);
            this.baseLabel3.MaxLength = 2147483647;
            this.baseLabel3.Name = "baseLabel3";
            this.baseLabel3.Prefix = "";
            this.baseLabel3.Size = new System.Drawing.Size(39, 15);
            this.baseLabel3.TabIndex = 2969;
            this.baseLabel3.Text = "住所";
            this.baseLabel3.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.baseLabel3.Value = "住所";
            // 
            // baseLabel4
            // 
            this.baseLabel4.AutoSize = true;
            this.baseLabel4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel4.GroupId = "";
            this.baseLabel4.IsDynamic = false;
            this.baseLabel4.Location = new System.Drawing.Point(10, 10);
            this.baseLabel4.MaxLength = 2147483647;
            this.baseLabel4.Name = "baseLabel4";
            this.baseLabel4.Prefix = "";
            this.baseLabel4.Size = new System.Drawing.Size(71, 15);
            this.baseLabel4.TabIndex = 10253;
            this.baseLabel4.Text = "仕入先CD";
            this.baseLabel4.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.baseLabel4.Value = "仕入先CD";
            // 
            // sir_cd
            // 
            this.sir_cd.AlignManualMode = false;
            this.sir_cd.AlwaysValidateMode = false;
            this.sir_cd.AutoDefaultMode = false;
            this.sir_cd.AutoForwardMode = false;
            this.sir_cd.BackColorKeepFlg = false;
            this.sir_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sir_cd.ByteMode = false;
            this.sir_cd.ChildObject = null;
            this.sir_cd.ChildValue = "";
            this.sir_cd.CodeFieldsMap = null;
            this.sir_cd.CodeHintMode = false;
            this.sir_cd.CodeKbn = "";
            this.sir_cd.CustomInputCheck = false;
            this.sir_cd.DefaultValue = "";
            this.sir_cd.EnterKeyFlg = false;
            this.sir_cd.EnterValidateMode = false;
            this.sir_cd.ExceptChanged = false;
            this.sir_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.sir_cd.GroupId = "";
            this.sir_cd.ImeManualMode = false;
            this.sir_cd.IsDynamic = false;
            this.sir_cd.KeepBackColor = ((byte)(0));
            this.sir_cd.Location = new System.Drawing.Point(85, 5);
            this.sir_cd.LockReadOnlyMode = true;
            this.sir_cd.MaxLength = 10;
            this.sir_cd.MaxValue = 2147483647;
            this.sir_cd.MinValue = -2147483648;
            this.sir_cd.Name = "sir_cd";
            this.sir_cd.NameObject = null;
            this.sir_cd.ParentCode = null;
            this.sir_cd.ParentConnectMode = false;
            this.sir_cd.Prefix = "";
            this.sir_cd.SearchId = "";
            this.sir_cd.SearchMode = true;
            this.sir_cd.Size = new System.Drawing.Size(60, 22);
            this.sir_cd.StaticMode = false;
            this.sir_cd.TabIndex = 10;
            this.sir_cd.Text = "123456";
            this.sir_cd.TextKind = torrelio.ControlUtil.TextKinds.CodeType;
            this.sir_cd.ToUpper = false;
            this.sir_cd.Value = "123456";
            // 
            // btn_mst_kbn
            // 
            this.btn_mst_kbn.CodeKbn = "";
            this.btn_mst_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btn_mst_kbn.GroupId = "";
            this.btn_mst_kbn.LinkObject = this.tori_kbn;
            this.btn_mst_kbn.Location = new System.Drawing.Point(110, 55);
            this.btn_mst_kbn.Name = "btn_mst_kbn";
            this.btn_mst_kbn.ParentCode = null;
            this.btn_mst_kbn.Size = new System.Drawing.Size(30, 22);
            this.btn_mst_kbn.TabIndex = 10323;
            this.btn_mst_kbn.TabStop = false;
            this.btn_mst_kbn.Text = "▼";
            this.btn_mst_kbn.UseVisualStyleBackColor = true;
            // 
            // tori_kbn
            // 
            this.tori_kbn.AlignManualMode = false;
            this.tori_kbn.AlwaysValidateMode = false;
            this.tori_kbn.AutoDefaultMode = false;
            this.tori_kbn.AutoForwardMode = false;
            this.tori_kbn.BackColorKeepFlg = false;
            this.tori_kbn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tori_kbn.ByteMode = false;
            this.tori_kbn.ChildObject = null;
            this.tori_kbn.ChildValue = "";
            this.tori_kbn.CodeFieldsMap = null;
            this.tori_kbn.CodeHintMode = false;
            this.tori_kbn.CodeKbn = "12";
            this.tori_kbn.CustomInputCheck = false;
            this.tori_kbn.DefaultValue = "";
            this.tori_kbn.EnterKeyFlg = false;
            this.tori_kbn.EnterValidateMode = false;
            this.tori_kbn.ExceptChanged = false;
            this.tori_kbn.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tori_kbn.GroupId = "";
            this.tori_kbn.ImeManualMode = false;
            this.tori_kbn.IsDynamic = false;
            this.tori_kbn.KeepBackColor = ((byte)(0));
            this.tori_kbn.Location = new System.Drawing.Point(85, 55);
            this.tori_kbn.LockReadOnlyMode = true;
            this.tori_kbn.MaxValue = 2147483647;
            this.tori_kbn.MinValue = -2147483648;
            this.tori_kbn.Name = "tori_kbn";
            this.tori_kbn.NameObject = this.tori_kbn_nm;
            this.tori_kbn.ParentCode = null;
            this.tori_kbn.ParentConnectMode = false;
            this.tori_kbn.Prefix = "";
            this.tori_kbn.SearchId = "";
            this.tori_kbn.SearchMode = true;
            this.tori_kbn.Size = new System.Drawing.Size(25, 22);
            this.tori_kbn.StaticMode = false;
            this.tori_kbn.TabIndex = 40;
            this.tori_kbn.Text = "99";
            this.tori_kbn.TextKind = torrelio.ControlUtil.TextKinds.CodeType;
            this.tori_kbn.ToUpper = false;
            this.tori_kbn.Value = "99";
            // 
            // tori_kbn_nm
            // 
            this.tori_kbn_nm.AlignManualMode = false;
            this.tori_kbn_nm.AlwaysValidateMode = false;
            this.tori_kbn_nm.AutoDefaultMode = false;
            this.tori_kbn_nm.AutoForwardMode = false;
            this.tori_kbn_nm.BackColorKeepFlg = false;
            this.tori_kbn_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tori_kbn_nm.ByteMode = false;
            this.tori_kbn_nm.ChildObject = null;
            this.tori_kbn_nm.ChildValue = "";
            this.tori_kbn_nm.CodeFieldsMap = null;
            this.tori_kbn_nm.CodeHintMode = false;
            this.tori_kbn_nm.CodeKbn = "";
            this.tori_kbn_nm.CustomInputCheck = false;
            this.tori_kbn_nm.DefaultValue = "";
            this.tori_kbn_nm.EnterKeyFlg = false;
            this.tori_kbn_nm.EnterValidateMode = false;
            this.tori_kbn_nm.ExceptChanged = false;
            this.tori_kbn_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tori_kbn_nm.GroupId = "";
            this.tori_kbn_nm.ImeManualMode = false;
            this.tori_kbn_nm.IsDynamic = false;
            this.tori_kbn_nm.KeepBackColor = ((byte)(0));
            this.tori_kbn_nm.Location = new System.Drawing.Point(140, 55);
            this.tori_kbn_nm.LockReadOnlyMode = false;
            this.tori_kbn_nm.MaxLength = 2147483647;
            this.tori_kbn_nm.MaxValue = 2147483647;
            this.tori_kbn_nm.MinValue = -2147483648;
            this.tori_kbn_nm.Name = "tori_kbn_nm";
            this.tori_kbn_nm.NameObject = null;
            this.tori_kbn_nm.ParentCode = null;
            this.tori_kbn_nm.ParentConnectMode = false;
            this.tori_kbn_nm.Prefix = "";
            this.tori_kbn_nm.ReadOnly = true;
            this.tori_kbn_nm.SearchId = "";
            this.tori_kbn_nm.SearchMode = true;
            this.tori_kbn_nm.Size = new System.Drawing.Size(145, 22);
            this.tori_kbn_nm.StaticMode = false;
            this.tori_kbn_nm.TabIndex = 10322;
            this.tori_kbn_nm.TabStop = false;
            this.tori_kbn_nm.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.tori_kbn_nm.ToUpper = false;
            this.tori_kbn_nm.Value = "";
            // 
            // baseLabel15
            // 
            this.baseLabel15.AutoSize = true;
            this.baseLabel15.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel15.GroupId = "";
            this.baseLabel15.IsDynamic = false;
            this.baseLabel15.Location = new System.Drawing.Point(10, 60);
            this.baseLabel15.MaxLength = 2147483647;
            this.baseLabel15.Name = "baseLabel15";
            this.baseLabel15.Prefix = "";
            this.baseLabel15.Size = new System.Drawing.Size(71, 15);
            this.baseLabel15.TabIndex = 10321;
            this.baseLabel15.Text = "取引区分";
            this.baseLabel15.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.baseLabel15.Value = "取引区分";
            // 
            // tel_no
            // 
            this.tel_no.AlignManualMode = false;
            this.tel_no.AlwaysValidateMode = false;
            this.tel_no.AutoDefaultMode = false;
            this.tel_no.AutoForwardMode = false;
            this.tel_no.BackColorKeepFlg = false;
            this.tel_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tel_no.ByteMode = false;
            this.tel_no.ChildObject = null;
            this.tel_no.ChildValue = "";
            this.tel_no.CodeFieldsMap = null;
            this.tel_no.CodeHintMode = false;
            this.tel_no.CodeKbn = "";
            this.tel_no.CustomInputCheck = false;
            this.tel_no.DefaultValue = "";
            this.tel_no.EnterKeyFlg = false;
            this.tel_no.EnterValidateMode = false;
            this.tel_no.ExceptChanged = false;
            this.tel_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tel_no.GroupId = "";
            this.tel_no.ImeManualMode = false;
            this.tel_no.IsDynamic = false;
            this.tel_no.KeepBackColor = ((byte)(0));
            this.tel_no.Location = new System.Drawing.Point(325, 55);
            this.tel_no.LockReadOnlyMode = true;
            this.tel_no.MaxLength = 10;
            this.tel_no.MaxValue = 2147483647;
            this.tel_no.MinValue = -2147483648;
            this.tel_no.Name = "tel_no";
            this.tel_no.NameObject = null;
            this.tel_no.ParentCode = null;
            this.tel_no.ParentConnectMode = false;
            this.tel_no.Prefix = "";
            this.tel_no.SearchId = "";
            this.tel_no.SearchMode = true;
            this.tel_no.Size = new System.Drawing.Size(200, 22);
            this.tel_no.StaticMode = false;
            this.tel_no.TabIndex = 50;
            this.tel_no.Text = "06-1234-5678";
            this.tel_no.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.tel_no.ToUpper = false;
            this.tel_no.Value = "06-1234-5678";
            // 
            // baseLabel5
            // 
            this.baseLabel5.AutoSize = true;
            this.baseLabel5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel5.GroupId = "";
            this.baseLabel5.IsDynamic = false;
            this.baseLabel5.Location = new System.Drawing.Point(290, 60);
            this.baseLabel5.MaxLength = 2147483647;
            this.baseLabel5.Name = "baseLabel5";
            this.baseLabel5.Prefix = "";
            this.baseLabel5.Size = new System.Drawing.Size(31, 15);
            this.baseLabel5.TabIndex = 10325;
            this.baseLabel5.Text = "TEL";
            this.baseLabel5.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.baseLabel5.Value = "TEL";
            // 
            // btnSF08
            // 
            this.btnSF08.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF08.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF08.ForeColor = System.Drawing.Color.Purple;
            this.btnSF08.GroupId = "1";
            this.btnSF08.Location = new System.Drawing.Point(641, 0);
            this.btnSF08.Name = "btnSF08";
            this.btnSF08.NoCheckFlg = false;
            this.btnSF08.Size = new System.Drawing.Size(103, 30);
            this.btnSF08.TabIndex = 954;
            this.btnSF08.TabStop = false;
            this.btnSF08.Text = "SF8:ﾌｧｲﾙ取込";
            this.btnSF08.UseVisualStyleBackColor = false;
            this.btnSF08.Click += new System.EventHandler(this.btnSF08_Click);
            // 
            // btnSF02
            // 
            this.btnSF02.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnSF02.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSF02.ForeColor = System.Drawing.Color.Purple;
            this.btnSF02.GroupId = "output";
            this.btnSF02.Location = new System.Drawing.Point(109, 0);
            this.btnSF02.Name = "btnSF02";
            this.btnSF02.NoCheckFlg = false;
            this.btnSF02.Size = new System.Drawing.Size(114, 30);
            this.btnSF02.TabIndex = 953;
            this.btnSF02.TabStop = false;
            this.btnSF02.Text = "SF2:ﾌｧｲﾙ出力";
            this.btnSF02.UseVisualStyleBackColor = false;
            this.btnSF02.Click += new System.EventHandler(this.btnSF02_Click);
            // 
            // codeListButton3
            // 
            this.codeListButton3.CodeKbn = "";
            this.codeListButton3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton3.GroupId = "sir-cat";
            this.codeListButton3.LinkObject = this.cat_cd;
            this.codeListButton3.Location = new System.Drawing.Point(701, 30);
            this.codeListButton3.Name = "codeListButton3";
            this.codeListButton3.ParentCode = null;
            this.codeListButton3.Size = new System.Drawing.Size(30, 22);
            this.codeListButton3.TabIndex = 10372;
            this.codeListButton3.TabStop = false;
            this.codeListButton3.Text = "▼";
            this.codeListButton3.UseVisualStyleBackColor = true;
            this.codeListButton3.Visible = false;
            // 
            // cat_cd
            // 
            this.cat_cd.AlignManualMode = false;
            this.cat_cd.AlwaysValidateMode = false;
            this.cat_cd.AutoDefaultMode = false;
            this.cat_cd.AutoForwardMode = false;
            this.cat_cd.BackColorKeepFlg = false;
            this.cat_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_cd.ByteMode = false;
            this.cat_cd.ChildObject = null;
            this.cat_cd.ChildValue = "";
            this.cat_cd.CodeFieldsMap = null;
            this.cat_cd.CodeHintMode = false;
            this.cat_cd.CodeKbn = "45";
            this.cat_cd.CustomInputCheck = false;
            this.cat_cd.DefaultValue = "";
            this.cat_cd.EnterKeyFlg = false;
            this.cat_cd.EnterValidateMode = false;
            this.cat_cd.ExceptChanged = false;
            this.cat_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_cd.GroupId = "sir-cat";
            this.cat_cd.ImeManualMode = false;
            this.cat_cd.IsDynamic = false;
            this.cat_cd.KeepBackColor = ((byte)(0));
            this.cat_cd.Location = new System.Drawing.Point(676, 30);
            this.cat_cd.LockReadOnlyMode = true;
            this.cat_cd.MaxValue = 2147483647;
            this.cat_cd.MinValue = -2147483648;
            this.cat_cd.Name = "cat_cd";
            this.cat_cd.NameObject = this.cat_nm;
            this.cat_cd.ParentCode = null;
            this.cat_cd.ParentConnectMode = false;
            this.cat_cd.Prefix = "";
            this.cat_cd.SearchId = "";
            this.cat_cd.SearchMode = true;
            this.cat_cd.Size = new System.Drawing.Size(25, 22);
            this.cat_cd.StaticMode = false;
            this.cat_cd.TabIndex = 10371;
            this.cat_cd.Text = "3";
            this.cat_cd.TextKind = torrelio.ControlUtil.TextKinds.CodeType;
            this.cat_cd.ToUpper = false;
            this.cat_cd.Value = "3";
            this.cat_cd.Visible = false;
            // 
            // cat_nm
            // 
            this.cat_nm.AlignManualMode = false;
            this.cat_nm.AlwaysValidateMode = false;
            this.cat_nm.AutoDefaultMode = false;
            this.cat_nm.AutoForwardMode = false;
            this.cat_nm.BackColorKeepFlg = false;
            this.cat_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cat_nm.ByteMode = false;
            this.cat_nm.ChildObject = null;
            this.cat_nm.ChildValue = "";
            this.cat_nm.CodeFieldsMap = null;
            this.cat_nm.CodeHintMode = false;
            this.cat_nm.CodeKbn = "";
            this.cat_nm.CustomInputCheck = false;
            this.cat_nm.DefaultValue = "";
            this.cat_nm.EnterKeyFlg = false;
            this.cat_nm.EnterValidateMode = false;
            this.cat_nm.ExceptChanged = false;
            this.cat_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.cat_nm.GroupId = "sir-cat";
            this.cat_nm.ImeManualMode = false;
            this.cat_nm.IsDynamic = false;
            this.cat_nm.KeepBackColor = ((byte)(0));
            this.cat_nm.Location = new System.Drawing.Point(731, 30);
            this.cat_nm.LockReadOnlyMode = false;
            this.cat_nm.MaxLength = 2147483647;
            this.cat_nm.MaxValue = 2147483647;
            this.cat_nm.MinValue = -2147483648;
            this.cat_nm.Name = "cat_nm";
            this.cat_nm.NameObject = null;
            this.cat_nm.ParentCode = null;
            this.cat_nm.ParentConnectMode = false;
            this.cat_nm.Prefix = "";
            this.cat_nm.ReadOnly = true;
            this.cat_nm.SearchId = "";
            this.cat_nm.SearchMode = true;
            this.cat_nm.Size = new System.Drawing.Size(160, 22);
            this.cat_nm.StaticMode = false;
            this.cat_nm.TabIndex = 10373;
            this.cat_nm.TabStop = false;
            this.cat_nm.Text = "あああ";
            this.cat_nm.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.cat_nm.ToUpper = false;
            this.cat_nm.Value = "あああ";
            this.cat_nm.Visible = false;
            // 
            // baseLabel44
            // 
            this.baseLabel44.AutoSize = true;
            this.baseLabel44.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel44.GroupId = "sir-cat";
            this.baseLabel44.IsDynamic = false;
            this.baseLabel44.Location = new System.Drawing.Point(583, 34);
            this.baseLabel44.MaxLength = 2147483647;
            this.baseLabel44.Name = "baseLabel44";
            this.baseLabel44.Prefix = "";
            this.baseLabel44.Size = new System.Drawing.Size(87, 15);
            this.baseLabel44.TabIndex = 10374;
            this.baseLabel44.Text = "仕入先分類";
            this.baseLabel44.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.baseLabel44.Value = "仕入先分類";
            this.baseLabel44.Visible = false;
            // 
            // rdo_10
            // 
            this.rdo_10.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_10.AutoSize = true;
            this.rdo_10.Checked = true;
            this.rdo_10.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_10.Location = new System.Drawing.Point(362, 0);
            this.rdo_10.Name = "rdo_10";
            this.rdo_10.Size = new System.Drawing.Size(33, 25);
            this.rdo_10.TabIndex = 2174;
            this.rdo_10.TabStop = true;
            this.rdo_10.Text = "全";
            this.rdo_10.UseVisualStyleBackColor = true;
            this.rdo_10.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_9
            // 
            this.rdo_9.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_9.AutoSize = true;
            this.rdo_9.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_9.Location = new System.Drawing.Point(327, 0);
            this.rdo_9.Name = "rdo_9";
            this.rdo_9.Size = new System.Drawing.Size(33, 25);
            this.rdo_9.TabIndex = 2173;
            this.rdo_9.Text = "わ";
            this.rdo_9.UseVisualStyleBackColor = true;
            this.rdo_9.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_8
            // 
            this.rdo_8.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_8.AutoSize = true;
            this.rdo_8.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_8.Location = new System.Drawing.Point(292, 0);
            this.rdo_8.Name = "rdo_8";
            this.rdo_8.Size = new System.Drawing.Size(33, 25);
            this.rdo_8.TabIndex = 2172;
            this.rdo_8.Text = "ら";
            this.rdo_8.UseVisualStyleBackColor = true;
            this.rdo_8.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_7
            // 
            this.rdo_7.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_7.AutoSize = true;
            this.rdo_7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_7.Location = new System.Drawing.Point(257, 0);
            this.rdo_7.Name = "rdo_7";
            this.rdo_7.Size = new System.Drawing.Size(33, 25);
            this.rdo_7.TabIndex = 2171;
            this.rdo_7.Text = "や";
            this.rdo_7.UseVisualStyleBackColor = true;
            this.rdo_7.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_6
            // 
            this.rdo_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_6.AutoSize = true;
            this.rdo_6.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_6.Location = new System.Drawing.Point(222, 0);
            this.rdo_6.Name = "rdo_6";
            this.rdo_6.Size = new System.Drawing.Size(33, 25);
            this.rdo_6.TabIndex = 2170;
            this.rdo_6.Text = "ま";
            this.rdo_6.UseVisualStyleBackColor = true;
            this.rdo_6.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_0
            // 
            this.rdo_0.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_0.AutoSize = true;
            this.rdo_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_0.Location = new System.Drawing.Point(12, 0);
            this.rdo_0.Name = "rdo_0";
            this.rdo_0.Size = new System.Drawing.Size(33, 25);
            this.rdo_0.TabIndex = 2164;
            this.rdo_0.Text = "あ";
            this.rdo_0.UseVisualStyleBackColor = true;
            this.rdo_0.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_5
            // 
            this.rdo_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_5.AutoSize = true;
            this.rdo_5.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_5.Location = new System.Drawing.Point(187, 0);
            this.rdo_5.Name = "rdo_5";
            this.rdo_5.Size = new System.Drawing.Size(33, 25);
            this.rdo_5.TabIndex = 2169;
            this.rdo_5.Text = "は";
            this.rdo_5.UseVisualStyleBackColor = true;
            this.rdo_5.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_1
            // 
            this.rdo_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_1.AutoSize = true;
            this.rdo_1.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_1.Location = new System.Drawing.Point(47, 0);
            this.rdo_1.Name = "rdo_1";
            this.rdo_1.Size = new System.Drawing.Size(33, 25);
            this.rdo_1.TabIndex = 2165;
            this.rdo_1.Text = "か";
            this.rdo_1.UseVisualStyleBackColor = true;
            this.rdo_1.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_4
            // 
            this.rdo_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_4.AutoSize = true;
            this.rdo_4.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_4.Location = new System.Drawing.Point(152, 0);
            this.rdo_4.Name = "rdo_4";
            this.rdo_4.Size = new System.Drawing.Size(33, 25);
            this.rdo_4.TabIndex = 2168;
            this.rdo_4.Text = "な";
            this.rdo_4.UseVisualStyleBackColor = true;
            this.rdo_4.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_2
            // 
            this.rdo_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_2.AutoSize = true;
            this.rdo_2.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_2.Location = new System.Drawing.Point(82, 0);
            this.rdo_2.Name = "rdo_2";
            this.rdo_2.Size = new System.Drawing.Size(33, 25);
            this.rdo_2.TabIndex = 2166;
            this.rdo_2.Text = "さ";
            this.rdo_2.UseVisualStyleBackColor = true;
            this.rdo_2.Click += new System.EventHandler(this.rdo_Click);
            // 
            // rdo_3
            // 
            this.rdo_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdo_3.AutoSize = true;
            this.rdo_3.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rdo_3.Location = new System.Drawing.Point(117, 0);
            this.rdo_3.Name = "rdo_3";
            this.rdo_3.Size = new System.Drawing.Size(33, 25);
            this.rdo_3.TabIndex = 2167;
            this.rdo_3.Text = "た";
            this.rdo_3.UseVisualStyleBackColor = true;
            this.rdo_3.Click += new System.EventHandler(this.rdo_Click);
            // 
            // output_no
            // 
            this.output_no.AlignManualMode = false;
            this.output_no.AlwaysValidateMode = false;
            this.output_no.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.output_no.AutoDefaultMode = false;
            this.output_no.AutoForwardMode = false;
            this.output_no.BackColorKeepFlg = false;
            this.output_no.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.output_no.ByteMode = false;
            this.output_no.ChildObject = null;
            this.output_no.ChildValue = "";
            this.output_no.CodeFieldsMap = null;
            this.output_no.CodeHintMode = false;
            this.output_no.CodeKbn = "41";
            this.output_no.CustomInputCheck = false;
            this.output_no.DefaultValue = "";
            this.output_no.EnterKeyFlg = false;
            this.output_no.EnterValidateMode = false;
            this.output_no.ExceptChanged = false;
            this.output_no.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.output_no.GroupId = "output";
            this.output_no.ImeManualMode = false;
            this.output_no.IsDynamic = false;
            this.output_no.KeepBackColor = ((byte)(0));
            this.output_no.Location = new System.Drawing.Point(864, 4);
            this.output_no.LockReadOnlyMode = true;
            this.output_no.MaxValue = 2147483647;
            this.output_no.MinValue = -2147483648;
            this.output_no.Name = "output_no";
            this.output_no.NameObject = null;
            this.output_no.ParentCode = null;
            this.output_no.ParentConnectMode = false;
            this.output_no.Prefix = "";
            this.output_no.SearchId = "";
            this.output_no.SearchMode = true;
            this.output_no.Size = new System.Drawing.Size(25, 22);
            this.output_no.StaticMode = false;
            this.output_no.TabIndex = 10326;
            this.output_no.TabStop = false;
            this.output_no.Text = "99";
            this.output_no.TextKind = torrelio.ControlUtil.TextKinds.CodeType;
            this.output_no.ToUpper = false;
            this.output_no.Value = "99";
            // 
            // eig_cd
            // 
            this.eig_cd.AlignManualMode = false;
            this.eig_cd.AlwaysValidateMode = false;
            this.eig_cd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_cd.AutoDefaultMode = false;
            this.eig_cd.AutoForwardMode = false;
            this.eig_cd.BackColorKeepFlg = false;
            this.eig_cd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_cd.ByteMode = false;
            this.eig_cd.ChildObject = null;
            this.eig_cd.ChildValue = "";
            this.eig_cd.CodeFieldsMap = null;
            this.eig_cd.CodeHintMode = false;
            this.eig_cd.CodeKbn = "79";
            this.eig_cd.CustomInputCheck = false;
            this.eig_cd.DefaultValue = "";
            this.eig_cd.EnterKeyFlg = false;
            this.eig_cd.EnterValidateMode = false;
            this.eig_cd.ExceptChanged = false;
            this.eig_cd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_cd.GroupId = "eig";
            this.eig_cd.ImeManualMode = false;
            this.eig_cd.IsDynamic = false;
            this.eig_cd.KeepBackColor = ((byte)(0));
            this.eig_cd.Location = new System.Drawing.Point(1030, 5);
            this.eig_cd.LockReadOnlyMode = true;
            this.eig_cd.MaxValue = 2147483647;
            this.eig_cd.MinValue = -2147483648;
            this.eig_cd.Name = "eig_cd";
            this.eig_cd.NameObject = this.eig_nm;
            this.eig_cd.ParentCode = null;
            this.eig_cd.ParentConnectMode = false;
            this.eig_cd.Prefix = "";
            this.eig_cd.SearchId = "";
            this.eig_cd.SearchMode = true;
            this.eig_cd.Size = new System.Drawing.Size(15, 22);
            this.eig_cd.StaticMode = false;
            this.eig_cd.TabIndex = 10421;
            this.eig_cd.Text = "999";
            this.eig_cd.TextKind = torrelio.ControlUtil.TextKinds.CodeType;
            this.eig_cd.ToUpper = false;
            this.eig_cd.Value = "999";
            this.eig_cd.Visible = false;
            // 
            // eig_nm
            // 
            this.eig_nm.AlignManualMode = false;
            this.eig_nm.AlwaysValidateMode = false;
            this.eig_nm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eig_nm.AutoDefaultMode = false;
            this.eig_nm.AutoForwardMode = false;
            this.eig_nm.BackColorKeepFlg = false;
            this.eig_nm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.eig_nm.ByteMode = false;
            this.eig_nm.ChildObject = null;
            this.eig_nm.ChildValue = "";
            this.eig_nm.CodeFieldsMap = null;
            this.eig_nm.CodeHintMode = false;
            this.eig_nm.CodeKbn = "";
            this.eig_nm.CustomInputCheck = false;
            this.eig_nm.DefaultValue = "";
            this.eig_nm.EnterKeyFlg = false;
            this.eig_nm.EnterValidateMode = false;
            this.eig_nm.ExceptChanged = false;
            this.eig_nm.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.eig_nm.GroupId = "eig";
            this.eig_nm.ImeManualMode = false;
            this.eig_nm.IsDynamic = false;
            this.eig_nm.KeepBackColor = ((byte)(0));
            this.eig_nm.Location = new System.Drawing.Point(1075, 5);
            this.eig_nm.LockReadOnlyMode = false;
            this.eig_nm.MaxLength = 2147483647;
            this.eig_nm.MaxValue = 2147483647;
            this.eig_nm.MinValue = -2147483648;
            this.eig_nm.Name = "eig_nm";
            this.eig_nm.NameObject = null;
            this.eig_nm.ParentCode = null;
            this.eig_nm.ParentConnectMode = false;
            this.eig_nm.Prefix = "";
            this.eig_nm.ReadOnly = true;
            this.eig_nm.SearchId = "";
            this.eig_nm.SearchMode = true;
            this.eig_nm.Size = new System.Drawing.Size(102, 22);
            this.eig_nm.StaticMode = false;
            this.eig_nm.TabIndex = 10423;
            this.eig_nm.TabStop = false;
            this.eig_nm.Text = "あああああ";
            this.eig_nm.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.eig_nm.ToUpper = false;
            this.eig_nm.Value = "あああああ";
            this.eig_nm.Visible = false;
            // 
            // baseLabel45
            // 
            this.baseLabel45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.baseLabel45.AutoSize = true;
            this.baseLabel45.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel45.GroupId = "eig";
            this.baseLabel45.IsDynamic = false;
            this.baseLabel45.Location = new System.Drawing.Point(975, 10);
            this.baseLabel45.MaxLength = 2147483647;
            this.baseLabel45.Name = "baseLabel45";
            this.baseLabel45.Prefix = "";
            this.baseLabel45.Size = new System.Drawing.Size(55, 15);
            this.baseLabel45.TabIndex = 10422;
            this.baseLabel45.Text = "営業所";
            this.baseLabel45.TextKind = torrelio.ControlUtil.TextKinds.NoLimit;
            this.baseLabel45.Value = "営業所";
            this.baseLabel45.Visible = false;
            // 
            // codeListButton8
            // 
            this.codeListButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.codeListButton8.CodeKbn = "";
            this.codeListButton8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.codeListButton8.GroupId = "eig";
            this.codeListButton8.LinkObject = this.eig_cd;
            this.codeListButton8.Location = new System.Drawing.Point(1045, 5);
            this.codeListButton8.Name = "codeListButton8";
            this.codeListButton8.ParentCode = null;
            this.codeListButton8.Size = new System.Drawing.Size(30, 22);
            this.codeListButton8.TabIndex = 10424;
            this.codeListButton8.TabStop = false;
            this.codeListButton8.Text = "▼";
            this.codeListButton8.UseVisualStyleBackColor = true;
            this.codeListButton8.Visible = false;
            // 
            // baseLabel7
            // 
            this.baseLabel7.AutoSize = true;
            this.baseLabel7.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel7.GroupId = "shime_dd";
            this.baseLabel7.IsDynamic = false;
            this.baseLabel7.Location = new System.Drawing.Point(650, 10);
            this.baseLabel7.MaxLength = 2147483647;
            this.baseLabel7.Name = "baseLabel7";
            this.baseLabel7.Prefix = "";
            this.baseLabel7.Size = new System.Drawing.Size(63, 15);
            this.baseLabel7.TabIndex = 10427;
            this.baseLabel7.Text = "(99 末)";
            this.baseLabel7.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.baseLabel7.Value = "(99 末)";
            // 
            // shime_dd
            // 
            this.shime_dd.AlignManualMode = false;
            this.shime_dd.AlwaysValidateMode = false;
            this.shime_dd.AutoDefaultMode = false;
            this.shime_dd.AutoForwardMode = false;
            this.shime_dd.BackColorKeepFlg = false;
            this.shime_dd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.shime_dd.ByteMode = false;
            this.shime_dd.ChildObject = null;
            this.shime_dd.ChildValue = "";
            this.shime_dd.CodeFieldsMap = null;
            this.shime_dd.CodeHintMode = false;
            this.shime_dd.CodeKbn = "";
            this.shime_dd.CustomInputCheck = false;
            this.shime_dd.DefaultValue = "";
            this.shime_dd.EnterKeyFlg = false;
            this.shime_dd.EnterValidateMode = false;
            this.shime_dd.ExceptChanged = false;
            this.shime_dd.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shime_dd.GroupId = "shime_dd";
            this.shime_dd.ImeManualMode = false;
            this.shime_dd.IsDynamic = false;
            this.shime_dd.KeepBackColor = ((byte)(0));
            this.shime_dd.Location = new System.Drawing.Point(625, 5);
            this.shime_dd.LockReadOnlyMode = true;
            this.shime_dd.MaxLength = 10;
            this.shime_dd.MaxValue = 2147483647;
            this.shime_dd.MinValue = -2147483648;
            this.shime_dd.Name = "shime_dd";
            this.shime_dd.NameObject = null;
            this.shime_dd.ParentCode = null;
            this.shime_dd.ParentConnectMode = false;
            this.shime_dd.Prefix = "";
            this.shime_dd.SearchId = "";
            this.shime_dd.SearchMode = true;
            this.shime_dd.Size = new System.Drawing.Size(24, 22);
            this.shime_dd.StaticMode = false;
            this.shime_dd.TabIndex = 10425;
            this.shime_dd.Text = "99";
            this.shime_dd.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.shime_dd.ToUpper = false;
            this.shime_dd.Value = "99";
            // 
            // baseLabel27
            // 
            this.baseLabel27.AutoSize = true;
            this.baseLabel27.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.baseLabel27.GroupId = "shime_dd";
            this.baseLabel27.IsDynamic = false;
            this.baseLabel27.Location = new System.Drawing.Point(585, 10);
            this.baseLabel27.MaxLength = 2147483647;
            this.baseLabel27.Name = "baseLabel27";
            this.baseLabel27.Prefix = "";
            this.baseLabel27.Size = new System.Drawing.Size(39, 15);
            this.baseLabel27.TabIndex = 10426;
            this.baseLabel27.Text = "締日";
            this.baseLabel27.TextKind = torrelio.ControlUtil.TextKinds.MaxLength;
            this.baseLabel27.Value = "締日";
            // 
            // BASV8030
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 662);
            this.Name = "BASV8030";
            this.Text = "仕入先一覧";
            this.pnlfooter.ResumeLayout(false);
            this.pnlfooter.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
