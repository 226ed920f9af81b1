/*
 * Backs a list-search screen whose grid rows are keyed by sir_cd and whose selected row opens the
 * BASV1030 form. At start-up, switches read through CodeUtil group "99" decide which groups,
 * buttons and grid columns are shown and how wide the columns are. Each search first puts the
 * entered conditions and the chosen kana key into session-local strings. Excel export either runs
 * the search again and writes the rows to an .xlsx file with ClosedXML, or hands the grid to
 * ExportUtil. Import reads an .xlsx file with the same layout and, inside one transaction, runs a
 * delete script and then an insert script for each row.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using ClosedXML.Excel;
using hmscommon;
using hmscommon.Controls;
using torrelio.Properties;

namespace torrelio
{
/// <summary>
/// 仕入先検索　ロジッククラス
/// </summary>
/// <remarks>
/// </remarks>
public class BASV8030Logic : ViewListLogic
{
    /// <summary>
    /// Reader opened by openFile and released and cleared by closeFile.
    /// </summary>
    private StreamReader clsFile;

    // 自身画面クラス
    private BASV8030 saveForm = null;

    #region データ文字列定義
    /// <summary>
    /// KEY_0 to KEY_9 hold the first kana of each row of the kana table; getSelectKey maps the
    /// form's selectBtn onto them.
    /// </summary>
    protected string KEY_0 = "ア";
    protected string KEY_1 = "カ";
    protected string KEY_2 = "サ";
    protected string KEY_3 = "タ";
    protected string KEY_4 = "ナ";
    protected string KEY_5 = "ハ";
    protected string KEY_6 = "マ";
    protected string KEY_7 = "ヤ";
    protected string KEY_8 = "ラ";
    protected string KEY_9 = "ワ";
    protected string KEY_10 = ""; // 全て
    #endregion

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_thisForm"></param>
    public BASV8030Logic(BaseSearchForm _thisForm) : base(_thisForm)
    {
        // The form is kept as its concrete BASV8030 type so that getSelectKey can read selectBtn.
        saveForm = (BASV8030)_thisForm;
    }

    /// <summary>
    /// 表示画面の選択
    /// </summary>
    /// <returns></returns>
    protected override BaseForm getViewForm()
    {
        // The detail form is created from its class name at run time rather than by a direct
        // reference.
        return (BaseForm)AssemblyUtil.createInstance("BASV1030");
    }

    /// <summary>
    /// 検索一覧のキー項目となるカラム名を取得する
    /// </summary>
    /// <returns></returns>
    protected override String getKeyFieldId()
    {
        return "sir_cd";
    }

    /// <summary>
    /// 単体での直接検索を行うか判定する。
    /// true：直接検索を行う。false：直接検索を行わない。
    /// </summary>
    /// <returns></returns>
    protected override bool autoInitSearch()
    {
        return true;
    }

    /// <summary>
    /// 画面初期化時に画面ごとの独自処理を行う
    /// </summary>
    protected override void initCustom()
    {
        BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
        // When switch msir-eig is "1", the eig group is shown and eig_cd is filled from the
        // session's login_eig_cd, but only if it is still empty, so a value that is already there
        // is kept.
        bool eigyoFlg = "1".Equals(CodeUtil.getName("99", "msir-eig"));
        this.setGroupVisible("eig", eigyoFlg);
        if (eigyoFlg && String.IsNullOrEmpty(this.getFieldString("eig_cd")))
        {
            this.setFieldString("eig_cd", this.getSessionString("login_eig_cd"));
        }

        // The output group is shown for exp-v8030 values "1" and "2"; export later uses the same
        // switch to choose its route.
        this.setGroupVisible("output", "1".Equals(CodeUtil.getName("99", "exp-v8030")) || "2".Equals(CodeUtil.getName("99", "exp-v8030")));
        this.setFieldVisible("btnSF08", "1".Equals(CodeUtil.getName("99", "imp-v8030")));
        if ("1".Equals(CodeUtil.getName("99", "msir-cat")))
        {
            // Inside this branch the condition is already true, so the category group is always
            // made visible here.
            this.setGroupVisible("sir-cat", "1".Equals(CodeUtil.getName("99", "msir-cat")));
            int categoryWidth = 120;
            String categoryKoumoku = CodeUtil.getValue("99", "wcat-v8030", "koumoku2");
            if (!String.IsNullOrEmpty(categoryKoumoku))
            {
                // int.Parse throws if koumoku2 is not a number. For example, "80" narrows cat_nm
                // by 120-80=40 and addr1 by 80; with no value, cat_nm is unchanged and addr1 loses
                // 120.
                categoryWidth = int.Parse(categoryKoumoku);
                grid.Columns["cat_nm"].Width = grid.Columns["cat_nm"].Width - (120 - categoryWidth);
            }
            grid.Columns["addr1"].Width = grid.Columns["addr1"].Width - categoryWidth;
        }
        else
        {
            this.setListColVisible("grdList", new String[] { "cat_nm" }, false, false);
        }

        // 携帯TEL番号表示
        if ("1".Equals(CodeUtil.getName("99", "nmob-v8030")))
        {
            // Here the switch value "1" hides mob_no and gives its space to sir_nm; the nbk2
            // switch below works the same way for biko2.
            this.setListColVisible("grdList", new String[] { "mob_no" }, false, false);
            grid.Columns["sir_nm"].Width = grid.Columns["sir_nm"].Width + 110;
        }

        // 備考２表示
        if ("1".Equals(CodeUtil.getName("99", "nbk2-v8030")))
        {
            this.setListColVisible("grdList", new String[] { "biko2" }, false, false);
            grid.Columns["sir_nm"].Width = grid.Columns["sir_nm"].Width + 120;
        }

        // 略名表示
        if ("1".Equals(CodeUtil.getName("99", "rnm-v8030")))
        {
            // The rnm switch works the other way round: "1" keeps sir_rnm shown and takes 100 from
            // sir_nm. With nmob and rnm both "1", sir_nm ends up 10 wider.
            grid.Columns["sir_nm"].Width = grid.Columns["sir_nm"].Width - 100;
        }
        else
        {
            this.setListColVisible("grdList", new String[] { "sir_rnm" }, false, false);
        }

        // 締日表示
        if ("1".Equals(CodeUtil.getName("99", "smdd-v8030")))
        {
            grid.Columns["biko1"].Width = grid.Columns["biko1"].Width - 50;

        }
        else
        {
            // Turning off closing-day display hides both the grid column and the shime_dd input
            // group.
            this.setListColVisible("grdList", new String[] { "shime_dd" }, false, false);
            this.setGroupVisible("shime_dd", false);
        }

        // 支払方法表示
        if ("1".Equals(CodeUtil.getName("99", "spay-v8030")))
        {
            grid.Columns["sir_nm"].Width = grid.Columns["sir_nm"].Width - 90;
        }
        else
        {
            this.setListColVisible("grdList", new String[] { "pay_md" }, false, false);
        }

        // 回収条件表示
        if ("1".Equals(CodeUtil.getName("99", "kais-v8030")))
        {
            // Showing the collection terms takes width from both sir_nm and addr1. Turning them
            // off hides all five of their columns together.
            grid.Columns["sir_nm"].Width = grid.Columns["sir_nm"].Width - 75;
            grid.Columns["addr1"].Width = grid.Columns["addr1"].Width - 110;
        }
        else
        {
            this.setListColVisible("grdList", new String[] { "kaisyu_cond", "kaisyu_site", "kaisyu_cond2", "kaisyu_site2", "tegata_ratio" }, false, false);
        }
    }

    /// <summary>
    /// SQLファイルコンパイル時に使用する検索用設定項目をセット
    /// </summary>
    /// <returns></returns>
    protected override void setSearchCond()
    {
        // 検索用設定のセット
        this.setSessionLocalString("sir_nm", sqlString(this.getFieldString("sir_nm")));
        // Free-text conditions go through sqlString before they are stored; the kana key does not.
        this.setSessionLocalString("biko1", sqlString(this.getFieldString("biko1")));
        // The kana key comes from the button selected on the form, not from an input field.
        this.setSessionLocalString("kana", getSelectKey());
        this.setSessionLocalString("tel_no", sqlString(this.getFieldString("tel_no")));

        // スプレッドのqueryパラメータをセットします。
        this.selectScript("getTranslateCaseCond");
    }

    /// <summary>
    /// 帳票の出力処理を実施する
    /// </summary>
    public override void doOutput()
    {
        // An empty output_no means no report was chosen, so nothing happens.
        String reportId = this.getFieldString("output_no");
        if (String.IsNullOrEmpty(reportId))
        {
            return;
        }
        // The koumoku1 value of the code-41 entry is used as the class name of the report form to
        // create.
        String reportName = CodeUtil.getObject("41", reportId)["koumoku1"].ToString();
        // output_no is cleared before the report form is shown modally.
        this.setFieldString("output_no", "");

        BaseForm report = (BaseForm)AssemblyUtil.createInstance(reportName);
        this.showModal(report);
    }

    /// <summary>
    /// 出力ファイル名を取得する
    /// </summary>
    private String getExportFilename(String sTitle)
    {
        String sFilename = "";

        SaveFileDialog oSaveFileDialog = new SaveFileDialog();
        oSaveFileDialog.Filter = "エクセル形式(*.xlsx)|*.xlsx|すべてのファイル(*.*)|*.*";
        oSaveFileDialog.FilterIndex = 1;
        oSaveFileDialog.Title = sTitle;
        oSaveFileDialog.RestoreDirectory = true;
        oSaveFileDialog.OverwritePrompt = true;
        oSaveFileDialog.CheckPathExists = true;

        // Cancelling the dialog returns "", which export checks for before writing anything.
        if (oSaveFileDialog.ShowDialog() != DialogResult.OK)
        {
            return sFilename;
        }

        sFilename = oSaveFileDialog.FileName;

        return sFilename;
    }

    /// <summary>
    /// エクセルの出力処理を実施する
    /// </summary>
    public void export()
    {
        // Value "2" writes the custom six-column workbook. Any other value, including "1", exports
        // the grid as it is through ExportUtil.
        if ("2".Equals(CodeUtil.getName("99", "exp-v8030")))
        {
            // 出力ファイル名を取得
            String sFileName = getExportFilename("作成するファイルを指定してください");
            if (String.Equals("", sFileName))
            {
                return;
            }

            this.doExport(sFileName);
        }
        else
        {
            ExportUtil.outputExcel((BaseGrid)thisForm.getControl("grdList"));
        }
    }

    private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue, bool comma)
    {
        if (comma)
        {
            // "#,##0" adds thousands separators, so 1234567 is shown as 1,234,567.
            oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "#,##0";
        }

        setCellValue(oSheet, rowNo, colNo, oValue);
    }

    private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue)
    {
        oSheet.Cell(rowNo, colNo).Value = oValue;
    }

    private void setCellString(IXLWorksheet oSheet, int rowNo, int colNo, Object oValue)
    {
        // The cell gets Excel's text format "@" before the value is written, so Excel shows the
        // value as text.
        oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "@";
        setCellValue(oSheet, rowNo, colNo, oValue);
    }

    private bool doExport(String outputFilename)
    {
        bool result = false;

        XLWorkbook book = null;
        IXLWorksheet oSheet = null;
        try
        {
            book = new XLWorkbook();
            oSheet = book.Worksheets.Add("Sheet1");

            // The input is read and the search is prepared and run again here, so the file
            // reflects the current conditions rather than the grid's contents.
            base.setInput();
            this.prepareSearch();
            ArrayList hsList = this.selectScriptList("load_grdList"); //検索実行
            // With no rows, a message is shown and false is returned before SaveAs; the finally
            // block still disposes the workbook.
            if (hsList.Count < 1)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
                return false;
            }

            int rowNo = 1;
            // Row 1 holds today's date as yyyy/MM/dd and row 2 holds the headers, so data starts
            // in row 3. doImport expects this same layout.
            this.setCellValue(oSheet, rowNo, 1, DateTime.Now.ToString("yyyy/MM/dd"));
            rowNo++;

            this.setCellValue(oSheet, rowNo, 1, "仕入先コード");
            this.setCellValue(oSheet, rowNo, 2, "仕入先名");
            this.setCellValue(oSheet, rowNo, 3, "郵便番号");
            this.setCellValue(oSheet, rowNo, 4, "住所");
            this.setCellValue(oSheet, rowNo, 5, "住所2");
            this.setCellValue(oSheet, rowNo, 6, "電話番号");
            rowNo++;

            foreach (Hashtable hsRow in hsList)
            {
                setCellString(oSheet, rowNo, 1, DbUtil.getDbStringNoTrim(hsRow["sir_cd"]));
                setCellString(oSheet, rowNo, 2, DbUtil.getDbStringNoTrim(hsRow["sir_nm"]));
                setCellString(oSheet, rowNo, 3, DbUtil.getDbStringNoTrim(hsRow["zip_no"]));
                setCellString(oSheet, rowNo, 4, DbUtil.getDbStringNoTrim(hsRow["addr1"]));
                setCellString(oSheet, rowNo, 5, DbUtil.getDbStringNoTrim(hsRow["addr2"]));
                setCellString(oSheet, rowNo, 6, DbUtil.getDbStringNoTrim(hsRow["tel_no"]));                

                rowNo++;
            }

            // Only the header row, A2:F2, gets thin borders on all four sides.
            oSheet.Range("A2:F2").Style.Border.SetTopBorder(XLBorderStyleValues.Thin);
            oSheet.Range("A2:F2").Style.Border.SetBottomBorder(XLBorderStyleValues.Thin);
            oSheet.Range("A2:F2").Style.Border.SetLeftBorder(XLBorderStyleValues.Thin);
            oSheet.Range("A2:F2").Style.Border.SetRightBorder(XLBorderStyleValues.Thin);

            oSheet.ColumnsUsed().AdjustToContents();

            // result becomes true only after SaveAs succeeds; the success message follows.
            book.SaveAs(outputFilename);
            result = true;

            MessageUtil.showMessage("HMSVCOMN_12");
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            if (oSheet != null)
            {
                oSheet = null;
            }

            if (book != null)
            {
                book.Dispose();
                book = null;
            }
        }
        return result;
    }

    private string getOpenFileDialog()
    {
        // Returns "" when the user cancels, and import then stops.
        OpenFileDialog ofd = new OpenFileDialog();
        ofd.Filter = "エクセルファイル|*.xlsx|全てのファイル(*.*)|*.*";
        ofd.Title = "ファイルを選択してください。";

        if (ofd.ShowDialog() == DialogResult.OK)
        {

            return ofd.FileName;

        }
        return "";
    }


    public void import()
    {
        String sFilename = getOpenFileDialog();
        if (String.IsNullOrEmpty(sFilename))
        {
            return;
        }

        try
        {
        // トランザクションを開始する。
        this.beginTran();

            // All rows are written inside one transaction: any exception rolls back every row and
            // is rethrown, so the success message after the finally block is shown only when the
            // commit was reached.
            doImport(sFilename);

            // コミットします。
            this.commitTran();
        }
        catch (Exception ex)
        {
                // ロールバックします。
                this.rollbackTran();
            throw ex;
        }
        finally
        {
            // The cursor is restored whether the import commits or fails.
            this.cursorNormal(thisForm);
        }

            MessageUtil.showMessage("HMSVCOMN_01");
    }

    private string getCellString(IXLWorksheet oSheet, int rowNo, int colNo)
    {
        string sValue = "";
        object oValue = oSheet.Cell(rowNo, colNo).Value;
        // A null cell value becomes "", which doImport treats as the end of the data.
        if (oValue != null)
        {
            sValue = oValue.ToString();
        }

        return sValue;
    }

    private void doImport(string sFilename)
    {
        FileStream fs = null;
        XLWorkbook book = null;
        IXLWorksheet oSheet = null;

        // FileShare.ReadWrite lets the file be read while another process has it open for writing.
        // The stream is opened before the try block, so if opening fails there is nothing to clean
        // up.
        fs = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        try
        {
        //xls bookから
        book = new XLWorkbook(fs, XLEventTracking.Disabled);
        //sheet
        oSheet = book.Worksheet(1);

        int col_sir_cd = 1;
        int col_sir_nm = 2;
        int col_zip_no = 3;
        int col_addr1 = 4;
        int col_addr2 = 5;
        int col_tel_no = 6;

        // Data starts at row 3, so rows 1 and 2 are skipped; this matches doExport's layout, which
        // writes a date in row 1, headers in row 2 and the same six columns, with addr2 in column 5
        // and tel_no in column 6.
        int rowNo = 3;
        int iRowCount = 1;
        // Only rows up to 9999 are read. The loop stops at the first row where any cell but the
        // optional addr2 is empty, and rows already written stay in the transaction.
        for (rowNo = 3; rowNo < 10000; rowNo++)
        {
            //仕入コードなければ終了
            string sir_cd = getCellString(oSheet, rowNo, col_sir_cd);
            if (String.IsNullOrEmpty(sir_cd))
            {
                return;
            }

            String sir_nm = getCellString(oSheet, rowNo, col_sir_nm);
            if (String.IsNullOrEmpty(sir_nm))
            {
                return;
            }
            String zip_no = getCellString(oSheet, rowNo, col_zip_no);
            if (String.IsNullOrEmpty(zip_no))
            {
                return;
            }
            String addr1 = getCellString(oSheet, rowNo, col_addr1);
            if (String.IsNullOrEmpty(addr1))
            {
                return;
            }
            String addr2 = getCellString(oSheet, rowNo, col_addr2);
            String tel_no = getCellString(oSheet, rowNo, col_tel_no);
            if (String.IsNullOrEmpty(tel_no))
            {
                return;
            }

            // Both update scripts run with these six session-local values, which are set again for
            // each row.
            this.setSessionLocalString("sir_cd", sir_cd);
            this.setSessionLocalString("sir_nm", sir_nm);
            this.setSessionLocalString("zip_no", zip_no);
            this.setSessionLocalString("addr1", addr1);
            this.setSessionLocalString("addr2", addr2);
            this.setSessionLocalString("tel_no", tel_no);

            // For each row, deleteRecord runs before insertRecord.
            this.updateScript("deleteRecord");
            this.updateScript("insertRecord");

            iRowCount++;
        }
        }
        finally
        {
            if (book != null)
            {
                book.Dispose();
            }
            // The workbook is disposed before the stream is closed, on both normal and early
            // return.
            fs.Close();
            fs.Dispose();
        }

    }

    private void openFile(string strFileName, String enc)
    {
        // The encoding is looked up by name, and an unknown name makes Encoding.GetEncoding throw.
        clsFile = new StreamReader(strFileName, Encoding.GetEncoding(enc));
    }

    private void closeFile()
    {
        if (clsFile != null)
        {
            // Exceptions from Close are swallowed; in that case clsFile is not set to null.
            try
            {
                clsFile.Close();
                clsFile = null;
            }
            catch (Exception)
            {
                // 何もしない
            }
        }
    }

    private string aryString(string[] parts, int pos)
    {
        // An index outside the array returns "" instead of throwing, so short split results are
        // allowed.
        if (pos >= 0 && pos < parts.Length)
        {
            return parts[pos];
        }
        return "";
    }

    /// <summary>
    /// choose the key to sent
    /// 選択したボタン
    /// </summary>
    /// <returns></returns>
    private string getSelectKey()
    {
        string mKey = String.Empty;
        // For example, selectBtn "3" gives KEY_3 ("タ"). Values outside "0" to "10" fall through to
        // the default.
        switch (saveForm.selectBtn)
        {
            case "0":
                mKey = KEY_0;
                break;

            case "1":
                mKey = KEY_1;
                break;

            case "2":
                mKey = KEY_2;
                break;

            case "3":
                mKey = KEY_3;
                break;

            case "4":
                mKey = KEY_4;
                break;

            case "5":
                mKey = KEY_5;
                break;

            case "6":
                mKey = KEY_6;
                break;

            case "7":
                mKey = KEY_7;
                break;

            case "8":
                mKey = KEY_8;
                break;

            case "9":
                mKey = KEY_9;
                break;

            case "10":
                mKey = KEY_10;
                break;
            default:
                mKey = "";
                break;
        }
        return mKey;
    }

    /// <summary>
    /// 直接検索を行うか判定する
    /// </summary>
    /// <returns>検索することの判定</returns>
    protected override bool isDirectSearch()
    {
        // Direct search is on for every switch value except "0", including when the switch has any
        // other value.
        return !"0".Equals(CodeUtil.getName("99", "dken-v8030"));
    }
}
}
