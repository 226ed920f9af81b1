/*
 * Fills a list form with today's date and a grid whose rows come from the script named
 * load_grdList, loading the grid's layout first.
 */
using System;
using hmscommon;
using hmscommon.Controls;

namespace torrelio
{
/// <summary>
/// 仕入先一覧表　ロジッククラス
/// </summary>
public class BASR8030Logic : BaseLogic
{
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_thisForm"></param>
    public BASR8030Logic(BaseForm _thisForm) : base(_thisForm)
    {
    }

    /// <summary>
    /// 日付と、すべての仕入先を表示する
    /// </summary>
    public void load()
    {
        // Uses the local clock, formatted as a four-digit year, then month and day.
        this.setFieldString("lblDate", DateTime.Now.ToString("yyyy/MM/dd"));

        BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
        this.loadLayout(grid);
        this.showList(grid, this.selectScriptList("load_grdList"));
    }
}
}
