 /*
  * Builds a share message for a spot or a route, tries to shorten its URL through a bitly-style
  * HTTP request, and hands the text to an Android share intent. ShareSpot and ShareRoute both go
  * to StartShareAppWithInputInformation, which awaits GetShortUrl. GetShortUrl sends login, apiKey
  * and longUrl to bitlyUrl, and on success ParseShortUrl reads data.url from the response body
  * held by the shared httpManager. A missing setting, a failed request or an unparsable reply all
  * fall back to the original URL, so the share still goes out.
  */
 using System;
 using System.Collections.Generic;
 using System.Threading.Tasks;
 
 using LibHttp;
 using LibJson;
 
 namespace LibShare
 {
 	public class MFLibShare
 	{
		/// <summary>bitlyアカウント名キー</summary>
		private const string ParamLogin = "login";
		/// <summary>bitlyのAPIキー</summary>
		private const string ParamApiKey = "apiKey";
		/// <summary>短縮前のURLキー</summary>
		private const string ParamLongUrl = "longUrl";
 
		/// <summary>「#mapfan」ハッシュタグ</summary>
		private const string MapFanHashTag = "#mapfan";
		/// <summary>「の地図 」スポット送信時のスポット名とURL間の文字列</summary>
		private const string SpotTitleSuffix = "の地図 ";
		/// <summary>送信内容と「#mapfan」まで間の文字列</summary>
		private const string SendItemSpace = " ";
 
		/// <summary>Httpマネージャ</summary>
		/** <remarks>bitlyのURL短縮APIを使用するため</remarks> */
		private LibHttp.MFHttpManager httpManager;
 
		/// <summary>URL短縮接続先URL</summary>
		private string bitlyUrl;
		/// <summary>bitlyログイン用アカウント</summary>
		private string account;
		/// <summary>bitlyログイン用アカウントAPIキー</summary>
		private string apiKey;
 
		/// <summary>スポット共有・ルート共有の処理を分けるフラグ</summary>
		private enum InputInformation
		{
			/// <summary>スポット共有</summary>
			Spot,
			/// <summary>ルート共有</summary>
			Route,
		}
 
 		/// <summary>
 		/// コンストラクタ
 		/// </summary>
 		/// <param name="bitlyUrl">bit.ly URL</param>
 		/// <param name="account">bit.lyアカウント</param>
 		/// <param name="apiKey">API Key</param>
		public MFLibShare(string bitlyUrl, string account, string apiKey)
		{
			// LibHttp初期化
			httpManager = new MFHttpManager();
 
			// Null or empty values are accepted here; GetShortUrl then skips shortening and the
			// long URL is shared instead.
			this.bitlyUrl = bitlyUrl;
			this.account = account;
			this.apiKey = apiKey;
		}
 
		/// <summary>
		/// URL短縮して、スポット情報をSNS共有する
		/// </summary>
		/// <param name="title">共有するタイトル</param>
		/// <param name="longUrl">共有するURL</param>
		public void ShareSpot(string title, string longUrl)
		{
			// The worker is async void, so this returns at its first await with nothing to wait on
			// or check.
			StartShareAppWithInputInformation(title, longUrl, InputInformation.Spot);
		}
 
		/// <summary>
		/// URL短縮して、ルート情報をSNS共有する
		/// </summary>
		/// <param name="title">共有するタイトル</param>
		/// <param name="longUrl">共有するURL</param>
		public void ShareRoute(string title, string longUrl)
		{
			StartShareAppWithInputInformation(title, longUrl, InputInformation.Route);
		}
 
		/// <summary>
		/// publicコンストラクタを隠すためのデフォルト(なにも会いない)privateコンストラクタ
		/// </summary>
		private MFLibShare()
 		{ }
 
		/// <summary>
		/// URL短縮を行い、短縮URLを取得する。
		/// 共有先アプリ起動の可否は関知しない。
		/// </summary>
		/// <param name="longUrl">短縮前のURL(ロングURL)</param>
		/// <returns>短縮成功時は短縮URL、失敗時はnull</returns>
		private async Task<string> GetShortUrl(string longUrl)
		{
			// bit.ly関係が未設定ならnullを返す
			if (string.IsNullOrEmpty(bitlyUrl) ||
				string.IsNullOrEmpty(account) ||
				string.IsNullOrEmpty(apiKey))
			{
				// A null result makes the caller share longUrl unshortened.
				return null;
			}
 
			// URL短縮に必要なパラメータにセットする
			Dictionary<string, string> paramDic = new Dictionary<string, string>();
			paramDic.Add(ParamLogin, account);
			paramDic.Add(ParamApiKey, apiKey);
			paramDic.Add(ParamLongUrl, longUrl);
 
			// URL短縮を行う
			bool result = await httpManager.RequestWithParam(bitlyUrl, paramDic);
 
			// Requestが成功した時はContents解析を行う
			if (result)
			{
				// The response body is read from httpManager.ContentString rather than from the
				// request's return value.
				return ParseShortUrl();
			}
 
			// Requestに失敗した時は、nullを返す
			return null;
		}
 
		/// <summary>
 		/// URL短縮成功時返却されたjsonから短縮URLを取り出す
 		/// 失敗した場合は、null
 		/// </summary>
 		/// <returns>短縮URL</returns>
	    private string ParseShortUrl()
	    {
		    string shortUrl = null;
		    try
		    {
			    // Expects a body shaped like {"data":{"url":"S"}} and takes S.
			    shortUrl = MFJsonManager.GetValueFromJsonString(httpManager.ContentString, "data", "url");
			    // An empty value counts as a failure, so the caller falls back to the long URL.
			    if (shortUrl == string.Empty)
			    {
				    shortUrl = null;
			    }
		    }
		    catch
		    {
			    // パラメータ数が想定外の場合など
		    }
		    // Stays null if the JSON lookup threw.
		    return shortUrl;
 	    }
 
	    private async void StartShareAppWithInputInformation(string title, string longUrl, InputInformation information)
	    {
		    // Only null aborts the share; empty strings still produce a message.
		    if (title == null || longUrl == null)
		    {
			    return;
		    }
 
		    // URL短縮を行う(https://developer.android.com/training/sharing/send.html?hl=ja)
		    var shortUrl = await GetShortUrl(longUrl);
		    if (shortUrl == null)
		    {
			    // 短縮URL取得失敗時は引数のURL使用
			    shortUrl = longUrl;
		    }
 
 			// 短縮URL共有アプリ用文字列作成
		    string sendItem = null;
		    switch (information)
		    {
			    // For title "T" and short URL "S" this gives "Tの地図  S #mapfan", with two spaces
			    // because SpotTitleSuffix already ends in one.
			    case InputInformation.Spot:
				    {
					    // スポット共有の場合は、先頭にタイトルを付与する
					    sendItem = title + SpotTitleSuffix + SendItemSpace + shortUrl + SendItemSpace + MapFanHashTag;
				    }
				    break;
			    // Routes omit the suffix, giving "T S #mapfan".
			    case InputInformation.Route:
				    {
					    sendItem = title + SendItemSpace + shortUrl + SendItemSpace + MapFanHashTag;
				    }
				    break;
		    }
 
 			// 短縮URLを使用して共有アプリ起動
 		    if (sendItem != null)
 		    {
 			    // sendItem stays null only if information matches neither case.
 			    StartShareApp(sendItem);
 		    }
	    }
 
 	    /// <summary>
 	    /// 短縮URLを使用して、共有アプリ起動
 	    /// </summary>
 	    /// <param name="sendItem">共有内容</param>
	    private void StartShareApp(string sendItem)
	    {
			// ACTION_SEND with text/plain lets the user choose any app that accepts text. NewTask
			// is required because the activity is started from the application context rather than
			// an Activity.
			Android.Content.Intent intent = new Android.Content.Intent();
 
			// アクション名の設定(SEND:他に送る/VIEW:URLを開く)
			intent.SetAction(Android.Content.Intent.ActionSend);
			// 共有先に渡す時のデータタイプ
			intent.SetType("text/plain");
			// 共有先に渡す時のデータの設定
			intent.PutExtra(Android.Content.Intent.ExtraText, sendItem);
 
 			// サブ画面で起動
			intent.SetFlags(Android.Content.ActivityFlags.NewTask);
			// 共有先起動
			Android.App.Application.Context.StartActivity(intent);
	    }
 	}
}
