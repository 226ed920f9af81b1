/*
 * Loads the record for BASV1030. The keys in the form's keyValues become script parameters, the
 * scripts/BASV1030/load_record.sql query reads the row into session-local values, and each of the
 * seven fields is copied into the box with the same name.
 */
using System;
using System.Collections;
using hmscommon;

namespace torrelio
{
/// <summary>
/// 仕入先照会　ロジッククラス
/// </summary>
public class BASV1030Logic : BaseLogic
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_thisForm"></param>
    public BASV1030Logic(BaseForm _thisForm) : base(_thisForm)
    {
    }

    /// <summary>
    /// 画面が受け取ったキーの仕入先を読み、各項目に表示する
    /// </summary>
    public void load()
    {
        // The casts assume every key and value in keyValues is a string, and anything else throws
        // InvalidCastException. Each one becomes an @name parameter for the script.
        foreach (DictionaryEntry key in thisForm.keyValues)
        {
            this.setSessionLocalString((String)key.Key, (String)key.Value);
        }
        // Only the first returned row is used. With no rows, fields that are not among the keys
        // come out empty.
        this.selectScript("load_record");

        foreach (String field in new String[] { "sir_cd", "sir_nm", "sir_kana", "zip_no", "addr1", "addr2", "tel_no" })
        {
            this.setFieldString(field, this.getSessionLocalString(field));
        }
    }
}
}
