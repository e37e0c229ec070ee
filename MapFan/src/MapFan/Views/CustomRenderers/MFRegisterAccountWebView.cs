using System.Collections.Generic;

namespace MapFan.Views.CustomRenderers
{
    /// <summary>
    /// アカウント登録用のWebビュー.
    /// </summary>
    public class MFRegisterAccountWebView : MFWebView
    {
        /// <summary>
        /// アプリへ遷移するドメインの一覧.
        /// </summary>
        public List<string> AppTransitionDomainList { get; set; }
    }
}
