/*
 * Starts the program. It records the configured login office code in the process-wide session,
 * then runs a BASV8030 form as the main window with visual styles on.
 */
using System;
using System.Windows.Forms;
using hmscommon;
using torrelio.Properties;

namespace torrelio
{
    /// <summary>
    /// 起動：設定のログイン営業所をセッションに入れ、仕入先一覧を開く
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(createMainForm());
        }

        public static Form createMainForm()
        {
            // This has to happen before the form is constructed, so that any logic reading
            // getSessionString("login_eig_cd") sees the setting and not an empty string.
            SessionUtil.setSessionString("login_eig_cd", Settings.Default.login_eig_cd);
            return new BASV8030();
        }
    }
}
