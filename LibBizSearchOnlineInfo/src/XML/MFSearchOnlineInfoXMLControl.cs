/*
 * Parses list XML into genre, parking and gas station collections, each with its own version
 * number. Each Parse method finds its list element whether it is the root or nested, builds the
 * new data in locals, and publishes it only after the whole list has been read. Any failure sets
 * that list's data to null and its version to -1 without affecting the other two lists. Failures
 * include malformed XML, a missing list element and a non-numeric version. A version of -1
 * therefore means the list was never parsed or its last parse failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LibBizSearchOnlineInfo.XML
{
	/// <summary>
	/// ジャンル・駐車場・ガソリンスタンドのリストファイル(XML)を読込み、保持するクラス.
	/// 同梱リストとダウンロードしたリストにそれぞれ1つずつ使う.
	/// </summary>
	/// <remarks>
	/// リストファイルは次の形. 1つのファイルに3つのリストをまとめても、1つずつでもよい.
	/// <code>
	/// &lt;genrelist version="1"&gt;
	///   &lt;genre type="アイコン名" code="大ジャンルコード" name="名称"&gt;
	///     &lt;genre type="アイコン名" code="ジャンルコード" name="名称" /&gt;
	///   &lt;/genre&gt;
	/// &lt;/genrelist&gt;
	/// &lt;parkinglist version="1"&gt;&lt;parking code="ブランドコード" name="名称" /&gt;&lt;/parkinglist&gt;
	/// &lt;gasstationlist version="1"&gt;&lt;gasstation code="ブランドコード" name="名称" /&gt;&lt;/gasstationlist&gt;
	/// </code>
	/// </remarks>
	public class MFSearchOnlineInfoXMLControl
	{
		// ジャンルリストのバージョン（-1は未読込み）
		public int versionGenre = -1;

		// 駐車場リストのバージョン（-1は未読込み）
		public int versionParking = -1;

		// ガソリンスタンドリストのバージョン（-1は未読込み）
		public int versionGasStation = -1;

		/// <summary>
		/// 大ジャンルリスト.
		/// </summary>
		public List<MFGenreInfo> LargeGenreList { get; private set; }

		/// <summary>
		/// 大ジャンルコードをキーとした、その配下のジャンルリストの辞書.
		/// </summary>
		public Dictionary<string, List<MFGenreInfo>> LargeGenreDictionary { get; private set; }

		/// <summary>
		/// 駐車場ブランドリスト.
		/// </summary>
		public List<MFParkingInfo> ParkingList { get; private set; }

		/// <summary>
		/// ガソリンスタンドブランドリスト.
		/// </summary>
		public List<MFGasStationInfo> GasStationList { get; private set; }

		/// <summary>
		/// ジャンルリストを読込む. 読めない場合はバージョンを-1にする.
		/// </summary>
		public void ParseGenreData(string contents)
		{
			try
			{
				XElement list = this.FindList(contents, "genrelist");
				// A missing version attribute casts to null and int.Parse throws, so the whole
				// list is rejected. A value of "1" gives version 1.
				int version = int.Parse((string)list.Attribute("version"));

				List<MFGenreInfo> largeList = new List<MFGenreInfo>();
				Dictionary<string, List<MFGenreInfo>> largeDictionary = new Dictionary<string, List<MFGenreInfo>>();
				// Only two levels are read. Top-level genre elements become large genres and their
				// direct genre children become the sub-list; anything nested deeper is ignored.
				foreach (XElement large in list.Elements("genre"))
				{
					MFGenreInfo largeInfo = this.ToGenreInfo(large);
					largeList.Add(largeInfo);
					// Indexer assignment means a repeated large-genre code replaces the earlier
					// sub-list, while LargeGenreList keeps both entries. A missing code gives a
					// null key, the dictionary throws, and the whole genre list is rejected.
					largeDictionary[largeInfo.code] = large.Elements("genre").Select(this.ToGenreInfo).ToList();
				}

				// The list, dictionary and version are assigned together after the loop, so they
				// always describe the same parse.
				this.LargeGenreList = largeList;
				this.LargeGenreDictionary = largeDictionary;
				this.versionGenre = version;
			}
			catch (Exception)
			{
				this.LargeGenreList = null;
				this.LargeGenreDictionary = null;
				this.versionGenre = -1;
			}
		}

		/// <summary>
		/// 駐車場リストを読込む. 読めない場合はバージョンを-1にする.
		/// </summary>
		public void ParseParkingData(string contents)
		{
			try
			{
				XElement list = this.FindList(contents, "parkinglist");
				int version = int.Parse((string)list.Attribute("version"));

				// Missing code or name attributes become null fields instead of failing the parse.
				this.ParkingList = list.Elements("parking").Select(e => new MFParkingInfo
				{
					code = (string)e.Attribute("code"),
					name = (string)e.Attribute("name")
				}).ToList();
				this.versionParking = version;
			}
			catch (Exception)
			{
				this.ParkingList = null;
				this.versionParking = -1;
			}
		}

		/// <summary>
		/// ガソリンスタンドリストを読込む. 読めない場合はバージョンを-1にする.
		/// </summary>
		public void ParseGasStationData(string contents)
		{
			try
			{
				XElement list = this.FindList(contents, "gasstationlist");
				int version = int.Parse((string)list.Attribute("version"));

				this.GasStationList = list.Elements("gasstation").Select(e => new MFGasStationInfo
				{
					code = (string)e.Attribute("code"),
					name = (string)e.Attribute("name")
				}).ToList();
				this.versionGasStation = version;
			}
			catch (Exception)
			{
				this.GasStationList = null;
				this.versionGasStation = -1;
			}
		}

		/// <summary>
		/// 指定した名前のリスト要素を取り出す（ルート要素でも、その配下でもよい）.
		/// </summary>
		private XElement FindList(string contents, string name)
		{
			// Throws on null or malformed contents and when no element has the name; the callers'
			// catch blocks turn either case into version -1. When several elements match, the
			// first in document order is used.
			return XDocument.Parse(contents).Root.DescendantsAndSelf(name).First();
		}

		private MFGenreInfo ToGenreInfo(XElement element)
		{
			return new MFGenreInfo
			{
				type = (string)element.Attribute("type"),
				code = (string)element.Attribute("code"),
				name = (string)element.Attribute("name")
			};
		}
	}
}
