/*
 * Static helpers for the MapFan app, grouped around four jobs: turning a latitude/longitude into a
 * map-code string by scanning an ordered table of reference blocks; formatting times, distances,
 * fees and yen for display; reaching platform features through Xamarin.Forms `Device` and
 * `DependencyService`; and choosing a day or night map design. The map-code path converts the
 * point once and returns at the first block that contains it, so the table's order fixes every
 * code. The day/night path runs `JudgeMapDesignSettings` → `ValidateLocation` → `Calculate`, which
 * samples `GetSunHeight` hour by hour and then minute by minute in `GetSunMinute`, with
 * `GetTheta`/`GetT` for time and `MFTan`/`MFSin` as the arc functions. All members are static, and
 * the only shared state is the block table.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LibMapFanSdk.Common;
using LibMapFanSdk.Utilities;
using LibBizBookmark;
using LibLog;
using MapFan.Models.Settings;

using MapFan.Models.SpotInfo;
using MapFan.Resources;
using MapFan.DependencyServices;
using Xamarin.Forms;

namespace MapFan.Utility
{
	/// <summary>
	/// マップファン共通ユーティリティクラス
	/// </summary>
	public class MFUtility
	{
		/// <summary>
		/// These four bounds form the rectangle `ValidateLocation` checks before any sun
		/// calculation. The bounds are inclusive: a point exactly on 122 or 154 degrees of
		/// longitude still passes. Points outside the rectangle skip the sun maths and get the noon
		/// design.
		/// </summary>
		private const double MinimumLongitude = 122;
		private const double MaxLongitude = 154;
		private const double MinimumLatitude = 11.33334;
		private const double MaxLatitude = 64.66665;

		/// <summary>
		/// 日本標準時の時差（分）
		/// </summary>
		private const int JstTimezoneOffset = 540;

		/// <summary>
		/// These are the upper limits of the bookmark-count buckets in
		/// `GetRangeStringFromBookmarkCount`. Each bucket runs from just above the previous limit
		/// up to and including its own limit, so 10 falls in the 1–10 bucket and 11 in the 11–50
		/// bucket.
		/// </summary>
		private const int BookmarkCountThreshold0 = 0;
		private const int BookmarkCountThreshold10 = 10;
		private const int BookmarkCountThreshold50 = 50;
		private const int BookmarkCountThreshold100 = 100;
		private const int BookmarkCountThreshold300 = 300;
		private const int BookmarkCountThreshold500 = 500;
		private const int BookmarkCountThreshold1000 = 1000;
		private const int BookmarkCountThreshold1500 = 1500;
		private const int BookmarkCountThreshold2000 = 2000;

		/// <summary>
		/// `GetMessageBookmarkError` compares these reason strings with `Equals`, so the match is
		/// exact and case-sensitive. Any of the three picks the HTTP error message; any other
		/// reason picks the server error message.
		/// </summary>
		private const string BookmarkHttpErrorNoInputRequiredArgument = "NoInputRequiredArgument";
		private const string BookmarkHttpErrorNonSupportedRequest = "NonSupportedRequest";
		private const string BookmarkHttpErrorInvalidUrlFormat = "InvalidUrlFormat";

		/// <summary>
		/// This is `static readonly` rather than `const`. Code in other assemblies therefore reads
		/// the value at run time instead of having 2,000,000 compiled into it.
		/// </summary>
		public static readonly double ThresholdMaxTotalDistance = 2000000;
		/// <summary>
		/// This is 100, taken from the same constant as the 51–100 bookmark bucket limit. Changing
		/// that bookmark constant also changes this threshold.
		/// </summary>
		public static readonly int ThresholdMinPointDistance = BookmarkCountThreshold100;

		/// <summary>
		/// 地図コードの各地区ブロックの基準座標（日本測地系、秒単位の経度・緯度）を保持する配列
		/// </summary>
		private static List<MFTikuBlock> TikuArray = new List<MFTikuBlock>
		{
			new MFTikuBlock(502650, 127800),
			new MFTikuBlock(487350, 124500),
			new MFTikuBlock(501750, 127500),
			new MFTikuBlock(502650, 128700),
			new MFTikuBlock(492300, 126300),
			new MFTikuBlock(501750, 128400),
			new MFTikuBlock(503550, 128100),
			new MFTikuBlock(488250, 125400),
			new MFTikuBlock(502200, 126900),
			new MFTikuBlock(508500, 154500),
			new MFTikuBlock(487350, 123600),
			new MFTikuBlock(488250, 124500),
			new MFTikuBlock(486450, 124500),
			new MFTikuBlock(468900, 120600),
			new MFTikuBlock(501750, 129300),
			new MFTikuBlock(501300, 126900),
			new MFTikuBlock(470700, 121500),
			new MFTikuBlock(492750, 125400),
			new MFTikuBlock(503550, 129000),
			new MFTikuBlock(481500, 123900),
			new MFTikuBlock(500400, 130200),
			new MFTikuBlock(506700, 137100),
			new MFTikuBlock(476550, 123600),
			new MFTikuBlock(500850, 128100),
			new MFTikuBlock(484650, 125100),
			new MFTikuBlock(497700, 125400),
			new MFTikuBlock(495450, 124800),
			new MFTikuBlock(504450, 127800),
			new MFTikuBlock(491850, 126900),
			new MFTikuBlock(470250, 117600),
			new MFTikuBlock(493200, 126000),
			new MFTikuBlock(485550, 124500),
			new MFTikuBlock(500400, 135600),
			new MFTikuBlock(459450, 94200),
			new MFTikuBlock(501300, 130200),
			new MFTikuBlock(486450, 123000),
			new MFTikuBlock(488250, 123600),
			new MFTikuBlock(469350, 119400),
			new MFTikuBlock(491400, 125400),
			new MFTikuBlock(503550, 131100),
			new MFTikuBlock(493200, 131700),
			new MFTikuBlock(491400, 131100),
			new MFTikuBlock(469800, 113700),
			new MFTikuBlock(494550, 124800),
			new MFTikuBlock(467550, 117600),
			new MFTikuBlock(502650, 129600),
			new MFTikuBlock(472950, 119400),
			new MFTikuBlock(505350, 130800),
			new MFTikuBlock(479250, 123600),
			new MFTikuBlock(503550, 126900),
			new MFTikuBlock(499500, 126300),
			new MFTikuBlock(493650, 125100),
			new MFTikuBlock(487350, 125400),
			new MFTikuBlock(477450, 121500),
			new MFTikuBlock(497250, 131700),
			new MFTikuBlock(469800, 120300),
			new MFTikuBlock(483750, 122400),
			new MFTikuBlock(500400, 126600),
			new MFTikuBlock(499500, 134700),
			new MFTikuBlock(498600, 127800),
			new MFTikuBlock(482400, 123000),
			new MFTikuBlock(504900, 133800),
			new MFTikuBlock(504900, 137700),
			new MFTikuBlock(490050, 129300),
			new MFTikuBlock(502200, 130200),
			new MFTikuBlock(504450, 129000),
			new MFTikuBlock(472500, 114600),
			new MFTikuBlock(489600, 125700),
			new MFTikuBlock(469800, 121200),
			new MFTikuBlock(469350, 118500),
			new MFTikuBlock(492750, 127200),
			new MFTikuBlock(505350, 146100),
			new MFTikuBlock(498600, 126300),
			new MFTikuBlock(480600, 120600),
			new MFTikuBlock(503100, 130500),
			new MFTikuBlock(496350, 129600),
			new MFTikuBlock(505350, 135900),
			new MFTikuBlock(481050, 122700),
			new MFTikuBlock(491400, 126600),
			new MFTikuBlock(512100, 157200),
			new MFTikuBlock(490950, 124200),
			new MFTikuBlock(507600, 142200),
			new MFTikuBlock(506700, 132900),
			new MFTikuBlock(496800, 124500),
			new MFTikuBlock(508500, 145800),
			new MFTikuBlock(497700, 130200),
			new MFTikuBlock(506250, 150300),
			new MFTikuBlock(468450, 119400),
			new MFTikuBlock(503550, 142800),
			new MFTikuBlock(466200, 119400),
			new MFTikuBlock(503100, 139200),
			new MFTikuBlock(500850, 129000),
			new MFTikuBlock(505800, 128400),
			new MFTikuBlock(472950, 122400),
			new MFTikuBlock(499950, 130500),
			new MFTikuBlock(472050, 122100),
			new MFTikuBlock(470700, 120600),
			new MFTikuBlock(503100, 134700),
			new MFTikuBlock(493650, 126900),
			new MFTikuBlock(506250, 146400),
			new MFTikuBlock(506250, 131700),
			new MFTikuBlock(490050, 126600),
			new MFTikuBlock(477000, 123000),
			new MFTikuBlock(475650, 123000),
			new MFTikuBlock(467550, 119100),
			new MFTikuBlock(508050, 138300),
			new MFTikuBlock(486900, 123300),
			new MFTikuBlock(474300, 122100),
			new MFTikuBlock(507600, 141000),
			new MFTikuBlock(479250, 127200),
			new MFTikuBlock(507150, 137700),
			new MFTikuBlock(480600, 124200),
			new MFTikuBlock(504450, 129900),
			new MFTikuBlock(509400, 153300),
			new MFTikuBlock(483750, 125100),
			new MFTikuBlock(475200, 122100),
			new MFTikuBlock(499950, 125700),
			new MFTikuBlock(471600, 113700),
			new MFTikuBlock(491850, 123600),
			new MFTikuBlock(478800, 121800),
			new MFTikuBlock(490500, 130500),
			new MFTikuBlock(503550, 132300),
			new MFTikuBlock(492300, 131400),
			new MFTikuBlock(503550, 129900),
			new MFTikuBlock(514800, 153900),
			new MFTikuBlock(482850, 127200),
			new MFTikuBlock(497250, 133200),
			new MFTikuBlock(504000, 136500),
			new MFTikuBlock(469800, 116700),
			new MFTikuBlock(505350, 134700),
			new MFTikuBlock(504450, 126900),
			new MFTikuBlock(489600, 124500),
			new MFTikuBlock(502650, 131400),
			new MFTikuBlock(485550, 125400),
			new MFTikuBlock(477900, 126900),
			new MFTikuBlock(492300, 132600),
			new MFTikuBlock(473400, 116400),
			new MFTikuBlock(504900, 128100),
			new MFTikuBlock(505350, 141300),
			new MFTikuBlock(509400, 154800),
			new MFTikuBlock(499500, 133500),
			new MFTikuBlock(507150, 138600),
			new MFTikuBlock(507600, 140100),
			new MFTikuBlock(495900, 127800),
			new MFTikuBlock(494100, 131700),
			new MFTikuBlock(472050, 120300),
			new MFTikuBlock(486450, 122100),
			new MFTikuBlock(468900, 113700),
			new MFTikuBlock(489150, 125400),
			new MFTikuBlock(519300, 154500),
			new MFTikuBlock(500400, 129300),
			new MFTikuBlock(482400, 124500),
			new MFTikuBlock(491850, 125700),
			new MFTikuBlock(481950, 125700),
			new MFTikuBlock(478350, 123000),
			new MFTikuBlock(486450, 125400),
			new MFTikuBlock(506250, 136500),
			new MFTikuBlock(501300, 136200),
			new MFTikuBlock(495900, 130500),
			new MFTikuBlock(507150, 152100),
			new MFTikuBlock(482850, 122400),
			new MFTikuBlock(499500, 127500),
			new MFTikuBlock(505350, 129300),
			new MFTikuBlock(478350, 127200),
			new MFTikuBlock(506700, 154800),
			new MFTikuBlock(486000, 126300),
			new MFTikuBlock(470250, 119400),
			new MFTikuBlock(497700, 128100),
			new MFTikuBlock(477450, 123900),
			new MFTikuBlock(496350, 124800),
			new MFTikuBlock(470700, 112200),
			new MFTikuBlock(496350, 128700),
			new MFTikuBlock(479700, 121500),
			new MFTikuBlock(468450, 117300),
			new MFTikuBlock(486900, 126900),
			new MFTikuBlock(470250, 118500),
			new MFTikuBlock(477000, 119400),
			new MFTikuBlock(496800, 130800),
			new MFTikuBlock(494550, 127500),
			new MFTikuBlock(510750, 156600),
			new MFTikuBlock(510300, 155400),
			new MFTikuBlock(479700, 120000),
			new MFTikuBlock(467550, 120000),
			new MFTikuBlock(499950, 131400),
			new MFTikuBlock(486900, 121200),
			new MFTikuBlock(517950, 157200),
			new MFTikuBlock(474300, 118500),
			new MFTikuBlock(498600, 134100),
			new MFTikuBlock(504450, 130800),
			new MFTikuBlock(481050, 126900),
			new MFTikuBlock(499500, 135600),
			new MFTikuBlock(493650, 129900),
			new MFTikuBlock(489600, 127500),
			new MFTikuBlock(509400, 139800),
			new MFTikuBlock(485100, 127200),
			new MFTikuBlock(470250, 115200),
			new MFTikuBlock(492750, 124500),
			new MFTikuBlock(486000, 127800),
			new MFTikuBlock(468900, 112500),
			new MFTikuBlock(508050, 139200),
			new MFTikuBlock(489600, 128700),
			new MFTikuBlock(479700, 124200),
			new MFTikuBlock(471150, 119100),
			new MFTikuBlock(504000, 133200),
			new MFTikuBlock(476550, 120300),
			new MFTikuBlock(487800, 122700),
			new MFTikuBlock(459900, 95100),
			new MFTikuBlock(480600, 121800),
			new MFTikuBlock(506700, 135300),
			new MFTikuBlock(508500, 144600),
			new MFTikuBlock(485100, 123300),
			new MFTikuBlock(503100, 125700),
			new MFTikuBlock(505350, 140400),
			new MFTikuBlock(490500, 125100),
			new MFTikuBlock(506700, 128400),
			new MFTikuBlock(507600, 146100),
			new MFTikuBlock(470700, 113700),
			new MFTikuBlock(484200, 121500),
			new MFTikuBlock(497250, 129000),
			new MFTikuBlock(472950, 115500),
			new MFTikuBlock(494550, 132300),
			new MFTikuBlock(504450, 139200),
			new MFTikuBlock(504450, 131700),
			new MFTikuBlock(504000, 144000),
			new MFTikuBlock(468450, 120300),
			new MFTikuBlock(504900, 132900),
			new MFTikuBlock(468900, 115200),
			new MFTikuBlock(471150, 114600),
			new MFTikuBlock(481950, 122400),
			new MFTikuBlock(505350, 144300),
			new MFTikuBlock(509400, 154200),
			new MFTikuBlock(503550, 141000),
			new MFTikuBlock(459450, 93600),
			new MFTikuBlock(482850, 125400),
			new MFTikuBlock(477450, 120600),
			new MFTikuBlock(481050, 125400),
			new MFTikuBlock(480150, 125100),
			new MFTikuBlock(472950, 118500),
			new MFTikuBlock(471600, 112800),
			new MFTikuBlock(505350, 130200),
			new MFTikuBlock(490950, 129000),
			new MFTikuBlock(475200, 125400),
			new MFTikuBlock(490950, 127200),
			new MFTikuBlock(472500, 123000),
			new MFTikuBlock(477450, 124800),
			new MFTikuBlock(477000, 118500),
			new MFTikuBlock(489150, 121200),
			new MFTikuBlock(499500, 129900),
			new MFTikuBlock(499500, 124800),
			new MFTikuBlock(507600, 143100),
			new MFTikuBlock(501750, 137100),
			new MFTikuBlock(500850, 127500),
			new MFTikuBlock(480150, 126900),
			new MFTikuBlock(499050, 132900),
			new MFTikuBlock(468450, 116400),
			new MFTikuBlock(490950, 123300),
			new MFTikuBlock(471600, 117900),
			new MFTikuBlock(478350, 123900),
			new MFTikuBlock(477000, 126600),
			new MFTikuBlock(510300, 141300),
			new MFTikuBlock(507150, 134400),
			new MFTikuBlock(500850, 131100),
			new MFTikuBlock(466650, 117900),
			new MFTikuBlock(489150, 126600),
			new MFTikuBlock(490050, 130200),
			new MFTikuBlock(473400, 120300),
			new MFTikuBlock(489150, 123900),
			new MFTikuBlock(478350, 124800),
			new MFTikuBlock(471150, 122700),
			new MFTikuBlock(472050, 119400),
			new MFTikuBlock(469350, 114600),
			new MFTikuBlock(505350, 127500),
			new MFTikuBlock(512100, 159000),
			new MFTikuBlock(504450, 137100),
			new MFTikuBlock(472500, 113400),
			new MFTikuBlock(481500, 124800),
			new MFTikuBlock(477900, 117900),
			new MFTikuBlock(474300, 124500),
			new MFTikuBlock(497700, 136200),
			new MFTikuBlock(497250, 125100),
			new MFTikuBlock(505800, 142200),
			new MFTikuBlock(494100, 126000),
			new MFTikuBlock(487800, 126900),
			new MFTikuBlock(492300, 133800),
			new MFTikuBlock(508050, 148200),
			new MFTikuBlock(469800, 112200),
			new MFTikuBlock(510300, 142500),
			new MFTikuBlock(504900, 126300),
			new MFTikuBlock(493200, 130800),
			new MFTikuBlock(492300, 127800),
			new MFTikuBlock(490950, 126300),
			new MFTikuBlock(470700, 117000),
			new MFTikuBlock(498600, 130200),
			new MFTikuBlock(497700, 132600),
			new MFTikuBlock(478350, 120900),
			new MFTikuBlock(499050, 131100),
			new MFTikuBlock(509850, 144600),
			new MFTikuBlock(506250, 144300),
			new MFTikuBlock(498150, 133500),
			new MFTikuBlock(468000, 115200),
			new MFTikuBlock(505800, 133800),
			new MFTikuBlock(495000, 125700),
			new MFTikuBlock(486000, 121500),
			new MFTikuBlock(504450, 142200),
			new MFTikuBlock(483750, 126000),
			new MFTikuBlock(518850, 157800),
			new MFTikuBlock(502650, 126300),
			new MFTikuBlock(466650, 118800),
			new MFTikuBlock(508500, 140100),
			new MFTikuBlock(504000, 126000),
			new MFTikuBlock(450900, 88800),
			new MFTikuBlock(493650, 124500),
			new MFTikuBlock(498150, 127200),
			new MFTikuBlock(495450, 126900),
			new MFTikuBlock(495900, 132900),
			new MFTikuBlock(503100, 132000),
			new MFTikuBlock(504900, 146700),
			new MFTikuBlock(506250, 138600),
			new MFTikuBlock(500400, 134700),
			new MFTikuBlock(507150, 139500),
			new MFTikuBlock(510300, 154200),
			new MFTikuBlock(506700, 152700),
			new MFTikuBlock(476550, 124500),
			new MFTikuBlock(505800, 145200),
			new MFTikuBlock(488700, 120300),
			new MFTikuBlock(468450, 118200),
			new MFTikuBlock(479250, 125100),
			new MFTikuBlock(471600, 123000),
			new MFTikuBlock(473850, 118800),
			new MFTikuBlock(493650, 134100),
			new MFTikuBlock(472050, 117000),
			new MFTikuBlock(490050, 122400),
			new MFTikuBlock(506700, 136200),
			new MFTikuBlock(471150, 115800),
			new MFTikuBlock(463050, 117300),
			new MFTikuBlock(481500, 120300),
			new MFTikuBlock(491850, 132000),
			new MFTikuBlock(465750, 101700),
			new MFTikuBlock(492300, 123300),
			new MFTikuBlock(485100, 124200),
			new MFTikuBlock(506250, 129300),
			new MFTikuBlock(498150, 131400),
			new MFTikuBlock(490050, 123900),
			new MFTikuBlock(514350, 154500),
			new MFTikuBlock(487350, 126300),
			new MFTikuBlock(481950, 127200),
			new MFTikuBlock(508950, 145200),
			new MFTikuBlock(485100, 126300),
			new MFTikuBlock(499950, 128100),
			new MFTikuBlock(512550, 156000),
			new MFTikuBlock(505350, 138900),
			new MFTikuBlock(503100, 143400),
			new MFTikuBlock(503100, 140100),
			new MFTikuBlock(509850, 162600),
			new MFTikuBlock(474750, 123000),
			new MFTikuBlock(476100, 125400),
			new MFTikuBlock(477900, 122400),
			new MFTikuBlock(481500, 121800),
			new MFTikuBlock(473850, 123000),
			new MFTikuBlock(498150, 129300),
			new MFTikuBlock(510300, 156300),
			new MFTikuBlock(493200, 128400),
			new MFTikuBlock(478800, 119400),
			new MFTikuBlock(475650, 123900),
			new MFTikuBlock(482850, 123300),
			new MFTikuBlock(483750, 127500),
			new MFTikuBlock(446850, 87600),
			new MFTikuBlock(502200, 132000),
			new MFTikuBlock(494550, 126600),
			new MFTikuBlock(515700, 153900),
			new MFTikuBlock(483300, 121500),
			new MFTikuBlock(492300, 124800),
			new MFTikuBlock(469350, 116400),
			new MFTikuBlock(509400, 140700),
			new MFTikuBlock(476550, 122700),
			new MFTikuBlock(468900, 121500),
			new MFTikuBlock(470250, 114600),
			new MFTikuBlock(504450, 134700),
			new MFTikuBlock(508050, 141300),
			new MFTikuBlock(505350, 131700),
			new MFTikuBlock(488700, 127500),
			new MFTikuBlock(478800, 122700),
			new MFTikuBlock(496350, 131400),
			new MFTikuBlock(471150, 120300),
			new MFTikuBlock(493650, 127800),
			new MFTikuBlock(506700, 153600),
			new MFTikuBlock(495900, 125700),
			new MFTikuBlock(480600, 126000),
			new MFTikuBlock(478350, 126000),
			new MFTikuBlock(512550, 156900),
			new MFTikuBlock(482850, 126300),
			new MFTikuBlock(481500, 123000),
			new MFTikuBlock(477900, 119400),
			new MFTikuBlock(469800, 113100),
			new MFTikuBlock(502200, 126300),
			new MFTikuBlock(504900, 144000),
			new MFTikuBlock(515250, 153000),
			new MFTikuBlock(502200, 134700),
			new MFTikuBlock(505800, 153900),
			new MFTikuBlock(508950, 139200),
			new MFTikuBlock(471150, 109800),
			new MFTikuBlock(515250, 159300),
			new MFTikuBlock(516600, 156900),
			new MFTikuBlock(492300, 128700),
			new MFTikuBlock(516600, 158400),
			new MFTikuBlock(495450, 129600),
			new MFTikuBlock(484650, 123000),
			new MFTikuBlock(504000, 137400),
			new MFTikuBlock(504450, 141000),
			new MFTikuBlock(466650, 121200),
			new MFTikuBlock(473400, 123900),
			new MFTikuBlock(463950, 117900),
			new MFTikuBlock(508050, 144900),
			new MFTikuBlock(503550, 135000),
			new MFTikuBlock(499050, 133800),
			new MFTikuBlock(469350, 117600),
			new MFTikuBlock(509850, 157800),
			new MFTikuBlock(499950, 133200),
			new MFTikuBlock(479700, 126000),
			new MFTikuBlock(469350, 120300),
			new MFTikuBlock(495450, 128700),
			new MFTikuBlock(482400, 119700),
			new MFTikuBlock(501300, 129900),
			new MFTikuBlock(523800, 155400),
			new MFTikuBlock(515250, 154800),
			new MFTikuBlock(505800, 132900),
			new MFTikuBlock(476100, 119700),
			new MFTikuBlock(483300, 120600),
			new MFTikuBlock(484650, 127500),
			new MFTikuBlock(521100, 156000),
			new MFTikuBlock(477000, 125700),
			new MFTikuBlock(469350, 115500),
			new MFTikuBlock(510300, 143400),
			new MFTikuBlock(503100, 133800),
			new MFTikuBlock(499500, 127200),
			new MFTikuBlock(506700, 142800),
			new MFTikuBlock(508950, 138000),
			new MFTikuBlock(508050, 147000),
			new MFTikuBlock(496800, 125700),
			new MFTikuBlock(488700, 123000),
			new MFTikuBlock(472050, 118500),
			new MFTikuBlock(463950, 99600),
			new MFTikuBlock(511200, 152700),
			new MFTikuBlock(467100, 117000),
			new MFTikuBlock(519750, 157200),
			new MFTikuBlock(478800, 120300),
			new MFTikuBlock(505800, 135600),
			new MFTikuBlock(507600, 144000),
			new MFTikuBlock(522000, 156300),
			new MFTikuBlock(502200, 138300),
			new MFTikuBlock(511650, 156000),
			new MFTikuBlock(506250, 134400),
			new MFTikuBlock(473850, 117600),
			new MFTikuBlock(490050, 125400),
			new MFTikuBlock(515250, 152100),
			new MFTikuBlock(510300, 153000),
			new MFTikuBlock(504000, 143100),
			new MFTikuBlock(487350, 120600),
			new MFTikuBlock(466650, 119700),
			new MFTikuBlock(472950, 120300),
			new MFTikuBlock(490500, 127500),
			new MFTikuBlock(467550, 118500),
			new MFTikuBlock(519750, 155700),
			new MFTikuBlock(501300, 135300),
			new MFTikuBlock(505800, 137100),
			new MFTikuBlock(480150, 123300),
			new MFTikuBlock(478350, 118500),
			new MFTikuBlock(503550, 152100),
			new MFTikuBlock(496800, 129900),
			new MFTikuBlock(496800, 132600),
			new MFTikuBlock(512100, 158100),
			new MFTikuBlock(491850, 133500),
			new MFTikuBlock(470700, 113100),
			new MFTikuBlock(486000, 127200),
			new MFTikuBlock(467550, 116100),
			new MFTikuBlock(504900, 135600),
			new MFTikuBlock(464850, 101100),
			new MFTikuBlock(491400, 127800),
			new MFTikuBlock(488250, 121500),
			new MFTikuBlock(488250, 126300),
			new MFTikuBlock(471150, 117600),
			new MFTikuBlock(516150, 155100),
			new MFTikuBlock(504450, 150300),
			new MFTikuBlock(497700, 126300),
			new MFTikuBlock(508950, 143700),
			new MFTikuBlock(460800, 95400),
			new MFTikuBlock(479250, 129900),
			new MFTikuBlock(504000, 130800),
			new MFTikuBlock(500400, 125100),
			new MFTikuBlock(501750, 131100),
			new MFTikuBlock(505800, 150900),
			new MFTikuBlock(484650, 126000),
			new MFTikuBlock(504450, 146100),
			new MFTikuBlock(507600, 154800),
			new MFTikuBlock(504000, 141900),
			new MFTikuBlock(510750, 157500),
			new MFTikuBlock(522000, 155400),
			new MFTikuBlock(482400, 121500),
			new MFTikuBlock(472950, 117300),
			new MFTikuBlock(460350, 94200),
			new MFTikuBlock(493200, 126900),
			new MFTikuBlock(472050, 116100),
			new MFTikuBlock(489150, 124800),
			new MFTikuBlock(475650, 121500),
			new MFTikuBlock(504000, 134100),
			new MFTikuBlock(468450, 112800),
			new MFTikuBlock(506700, 133800),
			new MFTikuBlock(491400, 130200),
			new MFTikuBlock(509850, 159000),
			new MFTikuBlock(494100, 129300),
			new MFTikuBlock(502200, 133500),
			new MFTikuBlock(516600, 153600),
			new MFTikuBlock(499950, 133800),
			new MFTikuBlock(474300, 123900),
			new MFTikuBlock(508500, 155400),
			new MFTikuBlock(503550, 136200),
			new MFTikuBlock(497700, 131100),
			new MFTikuBlock(504900, 147600),
			new MFTikuBlock(504900, 141900),
			new MFTikuBlock(507150, 146700),
			new MFTikuBlock(475200, 124500),
			new MFTikuBlock(504900, 153000),
			new MFTikuBlock(504450, 138300),
			new MFTikuBlock(503100, 138300),
			new MFTikuBlock(500400, 136500),
			new MFTikuBlock(517950, 158100),
			new MFTikuBlock(464850, 123000),
			new MFTikuBlock(487350, 122100),
			new MFTikuBlock(468450, 114300),
			new MFTikuBlock(504000, 132000),
			new MFTikuBlock(510300, 161400),
			new MFTikuBlock(491400, 124500),
			new MFTikuBlock(484200, 126900),
			new MFTikuBlock(504450, 128700),
			new MFTikuBlock(499500, 129000),
			new MFTikuBlock(495900, 132000),
			new MFTikuBlock(470250, 116100),
			new MFTikuBlock(498150, 128400),
			new MFTikuBlock(477450, 120300),
			new MFTikuBlock(465300, 123900),
			new MFTikuBlock(500400, 132000),
			new MFTikuBlock(483300, 124500),
			new MFTikuBlock(489150, 122100),
			new MFTikuBlock(477900, 126000),
			new MFTikuBlock(481950, 126600),
			new MFTikuBlock(508500, 153000),
			new MFTikuBlock(480600, 121500),
			new MFTikuBlock(506250, 141300),
			new MFTikuBlock(503100, 132900),
			new MFTikuBlock(492300, 130500),
			new MFTikuBlock(512550, 155100),
			new MFTikuBlock(512100, 152400),
			new MFTikuBlock(492750, 134100),
			new MFTikuBlock(459900, 96000),
			new MFTikuBlock(499500, 132000),
			new MFTikuBlock(502650, 136500),
			new MFTikuBlock(518850, 155100),
			new MFTikuBlock(471150, 121800),
			new MFTikuBlock(479700, 120900),
			new MFTikuBlock(503550, 145800),
			new MFTikuBlock(489150, 129300),
			new MFTikuBlock(517500, 156900),
			new MFTikuBlock(510300, 140400),
			new MFTikuBlock(462600, 98100),
			new MFTikuBlock(513450, 151500),
			new MFTikuBlock(477900, 123300),
			new MFTikuBlock(490500, 125700),
			new MFTikuBlock(511650, 153600),
			new MFTikuBlock(479250, 126300),
			new MFTikuBlock(505350, 136800),
			new MFTikuBlock(514800, 158400),
			new MFTikuBlock(512550, 161100),
			new MFTikuBlock(513000, 158700),
			new MFTikuBlock(506250, 139500),
			new MFTikuBlock(470700, 109200),
			new MFTikuBlock(509400, 155700),
			new MFTikuBlock(520200, 154500),
			new MFTikuBlock(485100, 127800),
			new MFTikuBlock(480600, 127800),
			new MFTikuBlock(498150, 132300),
			new MFTikuBlock(506700, 148800),
			new MFTikuBlock(508050, 137700),
			new MFTikuBlock(507150, 150000),
			new MFTikuBlock(506250, 138000),
			new MFTikuBlock(504900, 149400),
			new MFTikuBlock(465300, 119400),
			new MFTikuBlock(517050, 157800),
			new MFTikuBlock(514350, 159600),
			new MFTikuBlock(472950, 123600),
			new MFTikuBlock(513000, 157800),
			new MFTikuBlock(492750, 133200),
			new MFTikuBlock(472050, 114300),
			new MFTikuBlock(514350, 153300),
			new MFTikuBlock(482400, 125400),
			new MFTikuBlock(506250, 147300),
			new MFTikuBlock(490050, 123300),
			new MFTikuBlock(517050, 156000),
			new MFTikuBlock(492750, 129600),
			new MFTikuBlock(504000, 144900),
			new MFTikuBlock(476100, 126300),
			new MFTikuBlock(472050, 115200),
			new MFTikuBlock(506250, 132600),
			new MFTikuBlock(477000, 117600),
			new MFTikuBlock(507600, 152700),
			new MFTikuBlock(501300, 134100),
			new MFTikuBlock(470250, 111300),
			new MFTikuBlock(508500, 146700),
			new MFTikuBlock(474750, 117900),
			new MFTikuBlock(513450, 154500),
			new MFTikuBlock(505350, 129000),
			new MFTikuBlock(509850, 143700),
			new MFTikuBlock(471150, 120000),
			new MFTikuBlock(507150, 145200),
			new MFTikuBlock(520200, 156000),
			new MFTikuBlock(522000, 154500),
			new MFTikuBlock(487800, 120900),
			new MFTikuBlock(489150, 126300),
			new MFTikuBlock(515700, 158100),
			new MFTikuBlock(471150, 118500),
			new MFTikuBlock(481500, 121200),
			new MFTikuBlock(494550, 129600),
			new MFTikuBlock(472950, 116400),
			new MFTikuBlock(504900, 132600),
			new MFTikuBlock(513900, 157200),
			new MFTikuBlock(474750, 119400),
			new MFTikuBlock(496350, 126900),
			new MFTikuBlock(507150, 141900),
			new MFTikuBlock(504900, 145200),
			new MFTikuBlock(478350, 125700),
			new MFTikuBlock(507150, 148200),
			new MFTikuBlock(518400, 154500),
			new MFTikuBlock(479250, 124500),
			new MFTikuBlock(495000, 128400),
			new MFTikuBlock(499500, 124500),
			new MFTikuBlock(508500, 142200),
			new MFTikuBlock(490050, 128400),
			new MFTikuBlock(476100, 124800),
			new MFTikuBlock(521100, 154800),
			new MFTikuBlock(518850, 156900),
			new MFTikuBlock(509400, 141900),
			new MFTikuBlock(510750, 160800),
			new MFTikuBlock(486900, 126300),
			new MFTikuBlock(520650, 157500),
			new MFTikuBlock(469350, 108900),
			new MFTikuBlock(511650, 161700),
			new MFTikuBlock(508500, 141000),
			new MFTikuBlock(473400, 122100),
			new MFTikuBlock(482400, 120600),
			new MFTikuBlock(469350, 111600),
			new MFTikuBlock(492750, 132300),
			new MFTikuBlock(499500, 125700),
			new MFTikuBlock(512100, 159900),
			new MFTikuBlock(486900, 127800),
			new MFTikuBlock(502650, 118500),
			new MFTikuBlock(505800, 154800),
			new MFTikuBlock(511650, 156900),
			new MFTikuBlock(506250, 140400),
			new MFTikuBlock(506700, 143700),
			new MFTikuBlock(521550, 156900),
			new MFTikuBlock(481500, 126300),
			new MFTikuBlock(504450, 136200),
			new MFTikuBlock(495450, 126600),
			new MFTikuBlock(505800, 153000),
			new MFTikuBlock(497250, 136800),
			new MFTikuBlock(499050, 128400),
			new MFTikuBlock(499050, 129300),
			new MFTikuBlock(478350, 120300),
			new MFTikuBlock(467550, 101400),
			new MFTikuBlock(504450, 140100),
			new MFTikuBlock(455850, 94200),
			new MFTikuBlock(471150, 111900),
			new MFTikuBlock(517500, 154200),
			new MFTikuBlock(464400, 119100),
			new MFTikuBlock(478350, 129300),
			new MFTikuBlock(502650, 135600),
			new MFTikuBlock(466650, 102000),
			new MFTikuBlock(504450, 148800),
			new MFTikuBlock(469350, 117300),
			new MFTikuBlock(494100, 130800),
			new MFTikuBlock(515250, 155700),
			new MFTikuBlock(511200, 162600),
			new MFTikuBlock(494550, 125700),
			new MFTikuBlock(475650, 120000),
			new MFTikuBlock(508500, 143100),
			new MFTikuBlock(511650, 160800),
			new MFTikuBlock(472500, 117900),
			new MFTikuBlock(505350, 143100),
			new MFTikuBlock(504900, 151500),
			new MFTikuBlock(468450, 119100),
			new MFTikuBlock(499050, 127200),
			new MFTikuBlock(496800, 127800),
			new MFTikuBlock(495450, 131100),
			new MFTikuBlock(510300, 159900),
			new MFTikuBlock(509400, 142800),
			new MFTikuBlock(512550, 154200),
			new MFTikuBlock(499050, 135000),
			new MFTikuBlock(475200, 123900),
			new MFTikuBlock(513000, 152100),
			new MFTikuBlock(466650, 113700),
			new MFTikuBlock(516150, 153000),
			new MFTikuBlock(510750, 154500),
			new MFTikuBlock(511200, 158100),
			new MFTikuBlock(514350, 155400),
			new MFTikuBlock(476100, 118800),
			new MFTikuBlock(506700, 145800),
			new MFTikuBlock(499500, 130800),
			new MFTikuBlock(504000, 127800),
			new MFTikuBlock(496800, 133500),
			new MFTikuBlock(508050, 153900),
			new MFTikuBlock(483750, 126900),
			new MFTikuBlock(469350, 113400),
			new MFTikuBlock(493200, 129300),
			new MFTikuBlock(514350, 151200),
			new MFTikuBlock(468000, 117000),
			new MFTikuBlock(508050, 162300),
			new MFTikuBlock(507150, 140700),
			new MFTikuBlock(502200, 132900),
			new MFTikuBlock(500850, 126000),
			new MFTikuBlock(503550, 151200),
			new MFTikuBlock(473400, 121200),
			new MFTikuBlock(505350, 138000),
			new MFTikuBlock(450450, 89100),
			new MFTikuBlock(502650, 131100),
			new MFTikuBlock(469800, 108600),
			new MFTikuBlock(472500, 112800),
			new MFTikuBlock(516600, 154500),
			new MFTikuBlock(477000, 125400),
			new MFTikuBlock(465750, 118200),
			new MFTikuBlock(461250, 96000),
			new MFTikuBlock(491400, 128700),
			new MFTikuBlock(504900, 153900),
			new MFTikuBlock(519300, 156300),
			new MFTikuBlock(500400, 127500),
			new MFTikuBlock(473400, 118200),
			new MFTikuBlock(522900, 155400),
			new MFTikuBlock(501300, 132300),
			new MFTikuBlock(509850, 161700),
			new MFTikuBlock(498600, 131100),
			new MFTikuBlock(510300, 153900),
			new MFTikuBlock(518400, 156000),
			new MFTikuBlock(511200, 159000),
			new MFTikuBlock(513900, 158700),
			new MFTikuBlock(508950, 137400),
			new MFTikuBlock(514800, 156600),
			new MFTikuBlock(506700, 150900),
			new MFTikuBlock(515700, 156600),
			new MFTikuBlock(513450, 160200),
			new MFTikuBlock(489600, 123000),
			new MFTikuBlock(470700, 120300),
			new MFTikuBlock(474750, 121200),
			new MFTikuBlock(509400, 144900),
			new MFTikuBlock(471150, 116700),
			new MFTikuBlock(498150, 137100),
			new MFTikuBlock(500850, 123000),
			new MFTikuBlock(484200, 120900),
			new MFTikuBlock(493200, 128100),
			new MFTikuBlock(503100, 125400),
			new MFTikuBlock(522000, 158100),
			new MFTikuBlock(482850, 124200),
			new MFTikuBlock(507600, 153600),
			new MFTikuBlock(473850, 116700),
			new MFTikuBlock(468450, 112200),
			new MFTikuBlock(504450, 152100),
			new MFTikuBlock(509850, 156900),
			new MFTikuBlock(477900, 118800),
			new MFTikuBlock(515250, 150900),
			new MFTikuBlock(510750, 161700),
			new MFTikuBlock(504900, 144900),
			new MFTikuBlock(506250, 130800),
			new MFTikuBlock(503100, 126600),
			new MFTikuBlock(481050, 125100),
			new MFTikuBlock(484200, 124500),
			new MFTikuBlock(494100, 128400),
			new MFTikuBlock(501750, 122400),
			new MFTikuBlock(505350, 150300),
			new MFTikuBlock(505350, 155100),
			new MFTikuBlock(488250, 120600),
			new MFTikuBlock(497250, 126600),
			new MFTikuBlock(478350, 121800),
			new MFTikuBlock(504450, 132900),
			new MFTikuBlock(462150, 97200),
			new MFTikuBlock(501750, 151200),
			new MFTikuBlock(497250, 135900),
			new MFTikuBlock(517950, 155400),
			new MFTikuBlock(460350, 96900),
			new MFTikuBlock(500850, 133500),
			new MFTikuBlock(501300, 124800),
			new MFTikuBlock(514800, 157500),
			new MFTikuBlock(489150, 128400),
			new MFTikuBlock(504000, 139500),
			new MFTikuBlock(498600, 132600),
			new MFTikuBlock(491400, 129300),
			new MFTikuBlock(488250, 122400),
			new MFTikuBlock(480150, 127800),
			new MFTikuBlock(508950, 156300),
			new MFTikuBlock(520200, 155400),
			new MFTikuBlock(513450, 156300),
			new MFTikuBlock(504000, 153300),
			new MFTikuBlock(508500, 147600),
			new MFTikuBlock(517050, 155100),
			new MFTikuBlock(498600, 125700),
			new MFTikuBlock(515700, 159000),
			new MFTikuBlock(508950, 157200),
			new MFTikuBlock(510300, 155100),
			new MFTikuBlock(506250, 145500),
			new MFTikuBlock(510750, 162900),
			new MFTikuBlock(445500, 87300),
			new MFTikuBlock(504000, 149700),
			new MFTikuBlock(490050, 121800),
			new MFTikuBlock(503100, 152400),
			new MFTikuBlock(509400, 141600),
			new MFTikuBlock(512100, 153300),
			new MFTikuBlock(507600, 135300),
			new MFTikuBlock(505350, 139800),
			new MFTikuBlock(495000, 129300),
			new MFTikuBlock(516150, 156000),
			new MFTikuBlock(497700, 129900),
			new MFTikuBlock(510750, 141900),
			new MFTikuBlock(510300, 158400),
			new MFTikuBlock(502200, 139200),
			new MFTikuBlock(471600, 121200),
			new MFTikuBlock(506250, 143100),
			new MFTikuBlock(479250, 121200),
			new MFTikuBlock(490500, 124800),
			new MFTikuBlock(508050, 145800),
			new MFTikuBlock(493200, 130500),
			new MFTikuBlock(478800, 126900),
			new MFTikuBlock(503550, 135900),
			new MFTikuBlock(505800, 147600),
			new MFTikuBlock(502200, 136200),
			new MFTikuBlock(509850, 160800),
			new MFTikuBlock(476550, 121800),
			new MFTikuBlock(513000, 159600),
			new MFTikuBlock(513000, 160500),
			new MFTikuBlock(513900, 153600),
			new MFTikuBlock(508500, 144000),
			new MFTikuBlock(495450, 132600),
			new MFTikuBlock(503550, 137700),
			new MFTikuBlock(471150, 115500),
			new MFTikuBlock(506700, 144600),
			new MFTikuBlock(516150, 157500),
			new MFTikuBlock(487350, 123000),
			new MFTikuBlock(495450, 124500),
			new MFTikuBlock(472950, 114300),
			new MFTikuBlock(491850, 122700),
			new MFTikuBlock(511650, 154500),
			new MFTikuBlock(505350, 127200),
			new MFTikuBlock(506700, 147900),
			new MFTikuBlock(511200, 159900),
			new MFTikuBlock(506250, 135300),
			new MFTikuBlock(464850, 122400),
			new MFTikuBlock(470700, 123300),
			new MFTikuBlock(488250, 127200),
			new MFTikuBlock(495450, 127800),
			new MFTikuBlock(507150, 162900),
			new MFTikuBlock(501300, 133200),
			new MFTikuBlock(502200, 134400),
			new MFTikuBlock(479250, 126000),
			new MFTikuBlock(480600, 120300),
			new MFTikuBlock(464400, 118200),
			new MFTikuBlock(511200, 155400),
			new MFTikuBlock(505800, 132600),
			new MFTikuBlock(503550, 149100),
			new MFTikuBlock(507600, 133500),
			new MFTikuBlock(498600, 136500),
			new MFTikuBlock(504900, 143100),
			new MFTikuBlock(517950, 156300),
			new MFTikuBlock(508950, 153900),
			new MFTikuBlock(508950, 148500),
			new MFTikuBlock(512100, 162000),
			new MFTikuBlock(473400, 123300),
			new MFTikuBlock(482400, 123900),
			new MFTikuBlock(471600, 110700),
			new MFTikuBlock(502650, 143400),
			new MFTikuBlock(467100, 114000),
			new MFTikuBlock(508050, 150300),
			new MFTikuBlock(480600, 123000),
			new MFTikuBlock(472050, 92700),
			new MFTikuBlock(473850, 119700),
			new MFTikuBlock(490950, 128400),
			new MFTikuBlock(442350, 87900),
			new MFTikuBlock(501750, 138000),
			new MFTikuBlock(511650, 97200),
			new MFTikuBlock(477900, 125700),
			new MFTikuBlock(485550, 122700),
			new MFTikuBlock(505800, 147000),
			new MFTikuBlock(465750, 120300),
			new MFTikuBlock(501750, 135000),
			new MFTikuBlock(512550, 151500),
			new MFTikuBlock(495000, 131400),
			new MFTikuBlock(509400, 144600),
			new MFTikuBlock(487800, 121800),
			new MFTikuBlock(504450, 151200),
			new MFTikuBlock(497250, 127500),
			new MFTikuBlock(521550, 157800),
			new MFTikuBlock(516150, 154800),
			new MFTikuBlock(448650, 88500),
			new MFTikuBlock(508950, 138900),
			new MFTikuBlock(494550, 130500),
			new MFTikuBlock(490950, 129900),
			new MFTikuBlock(519300, 155400),
			new MFTikuBlock(513450, 155400),
			new MFTikuBlock(504000, 138600),
			new MFTikuBlock(504450, 145800),
			new MFTikuBlock(511200, 153600),
			new MFTikuBlock(457650, 94200),
			new MFTikuBlock(468450, 116100),
			new MFTikuBlock(478350, 117600),
			new MFTikuBlock(509400, 162300),
			new MFTikuBlock(513900, 159900),
			new MFTikuBlock(520200, 156900),
			new MFTikuBlock(513900, 158100),
			new MFTikuBlock(496350, 126600),
			new MFTikuBlock(493650, 135000),
			new MFTikuBlock(513450, 157200),
			new MFTikuBlock(507600, 144900),
			new MFTikuBlock(506700, 141600),
			new MFTikuBlock(462600, 117000),
			new MFTikuBlock(500850, 134400),
			new MFTikuBlock(512100, 155400),
			new MFTikuBlock(506700, 154500),
			new MFTikuBlock(517050, 153300),
			new MFTikuBlock(503100, 145200),
			new MFTikuBlock(476550, 117900),
			new MFTikuBlock(503100, 153300),
			new MFTikuBlock(497700, 134100),
			new MFTikuBlock(507600, 149100),
			new MFTikuBlock(508500, 156900),
			new MFTikuBlock(521100, 155700),
			new MFTikuBlock(508500, 159600),
			new MFTikuBlock(503100, 137100),
			new MFTikuBlock(515700, 157500),
			new MFTikuBlock(504900, 155400),
			new MFTikuBlock(465300, 101400),
			new MFTikuBlock(511650, 157800),
			new MFTikuBlock(502200, 121800),
			new MFTikuBlock(479250, 119100),
			new MFTikuBlock(504450, 135600),
			new MFTikuBlock(505800, 155400),
			new MFTikuBlock(503100, 127500),
			new MFTikuBlock(511200, 156300),
			new MFTikuBlock(522900, 156300),
			new MFTikuBlock(517950, 155100),
			new MFTikuBlock(503100, 151800),
			new MFTikuBlock(477450, 127500),
			new MFTikuBlock(514350, 152400),
			new MFTikuBlock(486000, 123600),
			new MFTikuBlock(501300, 132000),
			new MFTikuBlock(499050, 132000),
			new MFTikuBlock(510750, 159300),
			new MFTikuBlock(492300, 129600),
			new MFTikuBlock(505800, 150000),
			new MFTikuBlock(524700, 156000),
			new MFTikuBlock(486900, 120600),
			new MFTikuBlock(504000, 140400),
			new MFTikuBlock(517050, 158700),
			new MFTikuBlock(446400, 87300),
			new MFTikuBlock(513000, 161400),
			new MFTikuBlock(519300, 158100),
			new MFTikuBlock(509850, 158700),
			new MFTikuBlock(483300, 128100),
			new MFTikuBlock(515250, 151800),
			new MFTikuBlock(487800, 120300),
			new MFTikuBlock(509850, 156600),
			new MFTikuBlock(509850, 163500),
			new MFTikuBlock(470250, 122100),
			new MFTikuBlock(490950, 122700),
			new MFTikuBlock(467100, 120600),
			new MFTikuBlock(516150, 152400),
			new MFTikuBlock(502650, 137400),
			new MFTikuBlock(514350, 156300),
			new MFTikuBlock(499950, 132900),
			new MFTikuBlock(465750, 124800),
			new MFTikuBlock(521100, 154500),
			new MFTikuBlock(522450, 158700),
			new MFTikuBlock(511200, 95400),
			new MFTikuBlock(521100, 156900),
			new MFTikuBlock(501300, 123900),
			new MFTikuBlock(486450, 128700),
			new MFTikuBlock(500400, 129000),
			new MFTikuBlock(510750, 162600),
			new MFTikuBlock(504000, 153000),
			new MFTikuBlock(492750, 124200),
			new MFTikuBlock(508050, 152400),
			new MFTikuBlock(491850, 133200),
			new MFTikuBlock(513450, 152700),
			new MFTikuBlock(486000, 122400),
			new MFTikuBlock(500850, 138300),
			new MFTikuBlock(508950, 141900),
			new MFTikuBlock(507600, 154500),
			new MFTikuBlock(457650, 95400),
			new MFTikuBlock(518850, 158700),
			new MFTikuBlock(503100, 116700),
			new MFTikuBlock(505350, 151200),
			new MFTikuBlock(505800, 144000),
			new MFTikuBlock(467550, 110700),
			new MFTikuBlock(469350, 108600),
			new MFTikuBlock(472050, 124500),
			new MFTikuBlock(510750, 163800),
			new MFTikuBlock(505350, 142800),
			new MFTikuBlock(487800, 127800),
			new MFTikuBlock(514350, 152100),
			new MFTikuBlock(503550, 144300),
			new MFTikuBlock(494550, 124500),
			new MFTikuBlock(496800, 132300),
			new MFTikuBlock(459000, 94500),
			new MFTikuBlock(473400, 115200),
			new MFTikuBlock(496350, 124500),
			new MFTikuBlock(500850, 132900),
			new MFTikuBlock(513900, 159600),
			new MFTikuBlock(513000, 153300),
			new MFTikuBlock(504000, 146700),
			new MFTikuBlock(468450, 114000),
			new MFTikuBlock(479700, 130200),
			new MFTikuBlock(472950, 122100),
			new MFTikuBlock(467100, 107100),
			new MFTikuBlock(463500, 117000),
			new MFTikuBlock(471600, 123900),
			new MFTikuBlock(445500, 86400),
			new MFTikuBlock(507150, 140400),
			new MFTikuBlock(510300, 142200),
			new MFTikuBlock(497700, 124800),
			new MFTikuBlock(473850, 124800),
			new MFTikuBlock(483300, 120300),
			new MFTikuBlock(479700, 122700),
			new MFTikuBlock(478800, 128100),
			new MFTikuBlock(475200, 118800),
			new MFTikuBlock(482850, 119400),
			new MFTikuBlock(502200, 141000),
			new MFTikuBlock(505350, 154800),
			new MFTikuBlock(468000, 120900),
			new MFTikuBlock(468450, 109500),
			new MFTikuBlock(507150, 147600),
			new MFTikuBlock(511650, 151800),
			new MFTikuBlock(513000, 153000),
			new MFTikuBlock(446400, 87000),
			new MFTikuBlock(447300, 88500),
			new MFTikuBlock(497250, 128700),
			new MFTikuBlock(500400, 124800),
			new MFTikuBlock(501300, 137100),
			new MFTikuBlock(516600, 159300),
			new MFTikuBlock(508500, 88800),
			new MFTikuBlock(480600, 122700),
			new MFTikuBlock(522900, 155100),
			new MFTikuBlock(483750, 123300),
			new MFTikuBlock(504900, 148500),
			new MFTikuBlock(484650, 122400),
			new MFTikuBlock(444600, 87000),
			new MFTikuBlock(503100, 146100),
			new MFTikuBlock(513900, 152400),
			new MFTikuBlock(477900, 117600),
			new MFTikuBlock(464850, 104700),
			new MFTikuBlock(466200, 105900),
			new MFTikuBlock(476550, 121200),
			new MFTikuBlock(522450, 157200),
			new MFTikuBlock(461700, 95700),
			new MFTikuBlock(465300, 100500),
			new MFTikuBlock(499050, 124800),
			new MFTikuBlock(465300, 118500),
			new MFTikuBlock(466200, 119100),
			new MFTikuBlock(481050, 123900),
			new MFTikuBlock(513450, 154200),
			new MFTikuBlock(465750, 123300),
			new MFTikuBlock(506700, 142500),
			new MFTikuBlock(468900, 110700),
			new MFTikuBlock(514800, 159300),
			new MFTikuBlock(472500, 123900),
			new MFTikuBlock(491850, 134400),
			new MFTikuBlock(489600, 130200),
			new MFTikuBlock(495450, 130500),
			new MFTikuBlock(509850, 159900),
			new MFTikuBlock(466200, 106800),
			new MFTikuBlock(450450, 88800),
			new MFTikuBlock(502200, 135900),
			new MFTikuBlock(512550, 160800),
			new MFTikuBlock(553950, 87300),
			new MFTikuBlock(460350, 93900),
			new MFTikuBlock(463950, 99300),
			new MFTikuBlock(520200, 158100),
			new MFTikuBlock(467550, 115500),
			new MFTikuBlock(508500, 156300),
			new MFTikuBlock(464850, 100800),
			new MFTikuBlock(472050, 112500),
			new MFTikuBlock(492750, 136200),
			new MFTikuBlock(474750, 117000),
			new MFTikuBlock(501300, 149100),
			new MFTikuBlock(466650, 117000),
			new MFTikuBlock(458100, 93900),
			new MFTikuBlock(461700, 114900),
			new MFTikuBlock(475650, 117600),
			new MFTikuBlock(476550, 127200),
			new MFTikuBlock(477450, 122400),
			new MFTikuBlock(506250, 152100),
			new MFTikuBlock(511200, 99000),
			new MFTikuBlock(475650, 121200),
			new MFTikuBlock(444150, 92400),
			new MFTikuBlock(445050, 93000),
			new MFTikuBlock(456750, 94800),
			new MFTikuBlock(463950, 103500),
			new MFTikuBlock(463950, 119100),
			new MFTikuBlock(465750, 110700),
			new MFTikuBlock(465750, 111900),
			new MFTikuBlock(468000, 112800),
			new MFTikuBlock(470700, 110400),
			new MFTikuBlock(474300, 116400),
			new MFTikuBlock(476100, 122400),
			new MFTikuBlock(485100, 121500),
			new MFTikuBlock(492300, 135300),
			new MFTikuBlock(504000, 150600),
			new MFTikuBlock(505350, 152400),
			new MFTikuBlock(508500, 91200),
			new MFTikuBlock(511200, 142800),
			new MFTikuBlock(448200, 93300),
			new MFTikuBlock(456300, 95700),
			new MFTikuBlock(457650, 93900),
			new MFTikuBlock(459000, 94200),
			new MFTikuBlock(460800, 95100),
			new MFTikuBlock(461250, 100200),
			new MFTikuBlock(463500, 118200),
			new MFTikuBlock(464400, 117600),
			new MFTikuBlock(466650, 120600),
			new MFTikuBlock(467550, 108000),
			new MFTikuBlock(468000, 121800),
			new MFTikuBlock(468000, 123000),
			new MFTikuBlock(468000, 124500),
			new MFTikuBlock(472050, 87900),
			new MFTikuBlock(472950, 124800),
			new MFTikuBlock(474750, 125400),
			new MFTikuBlock(475200, 120300),
			new MFTikuBlock(476550, 117600),
			new MFTikuBlock(478350, 128100),
			new MFTikuBlock(479250, 129600),
			new MFTikuBlock(479700, 122400),
			new MFTikuBlock(481500, 127800),
			new MFTikuBlock(484200, 128400),
			new MFTikuBlock(486900, 124200),
			new MFTikuBlock(488700, 120000),
			new MFTikuBlock(488700, 128700),
			new MFTikuBlock(490950, 131400),
			new MFTikuBlock(495450, 132300),
			new MFTikuBlock(498150, 138000),
			new MFTikuBlock(500400, 123000),
			new MFTikuBlock(502200, 152100),
			new MFTikuBlock(503100, 148800),
			new MFTikuBlock(504000, 148800),
			new MFTikuBlock(504900, 109500),
			new MFTikuBlock(505800, 148500),
			new MFTikuBlock(507150, 97800),
			new MFTikuBlock(507150, 128100),
			new MFTikuBlock(507600, 137400),
			new MFTikuBlock(508050, 147900),
			new MFTikuBlock(508950, 87000),
			new MFTikuBlock(509850, 139500),
			new MFTikuBlock(509850, 145800),
			new MFTikuBlock(510750, 144300),
			new MFTikuBlock(511200, 141600),
			new MFTikuBlock(511650, 98700),
			new MFTikuBlock(512100, 162900),
			new MFTikuBlock(513900, 161100),
			new MFTikuBlock(518400, 154200),
			new MFTikuBlock(522900, 159600),
			new MFTikuBlock(523800, 155100)
		};

		/// <summary>
		/// 与えられた緯度と経度における地図コードを文字列形式で取得します。<br/>
		/// </summary>
		/// <returns>座標における地図コード（該当しない場合は空文字）</returns>
		/// <param name="latitude">緯度</param>
		/// <param name="longitude">経度</param>
		public static string ConvertMapCode(double latitude, double longitude)
		{
			long eBlock = 0;   // ブロックコード
			long eUnit = 0;   //  ユニットコード
			long eCore = 0;   // コアコード
			long eSCore = 0;  // サブコアコード
			// It starts at 0 and goes up once for each table entry that does not contain the
			// point, so at a match it equals that entry's index in `TikuArray`. The first entry
			// gives 0, the second 1, and so on.
			long cutCode = 0; // 指定座標に該当する地図コードの接頭部分
			string tmp = string.Empty;
			// The input is converted with `ConvertJGDToTokyo` and wrapped in `MFSecondLocation`
			// once, before the loop. Every block is then tested against the same converted point,
			// because the table's comment describes its coordinates as Tokyo-datum seconds.
			var point = new MFSecondLocation(MFXUtility.ConvertJGDToTokyo(new MFXLocation(latitude, longitude), true));

			// 対象と緯度経度が一致する地図コードを取得
			foreach (var tikurow in TikuArray)
			{
				// The first entry whose `Contain` accepts the point decides the result, and its
				// position becomes the prefix. Reordering, removing or inserting entries in
				// `TikuArray` therefore shifts the code of every block after the change.
				if (tikurow.Contain(point))
				{
					// Each of the four parts is checked in turn, and a negative value from any
					// `Get` call ends the search. `break` leaves the loop without trying later
					// blocks, so the method falls through to return an empty string.
					eBlock = tikurow.GetBlock(point);
					if (eBlock < 0)
					{
						break;
					}
					eUnit = tikurow.GetUnit(point);
					if (eUnit < 0)
					{
						break;
					}
					eCore = tikurow.GetCore(point);
					if (eCore < 0)
					{
						break;
					}
					eSCore = tikurow.GetSCore(point);
					if (eSCore < 0)
					{
						break;
					}

					// With a nonzero prefix, block and unit are padded to three digits. For
					// example, cutCode 12, block 5, unit 34, core 6 and sub-core 7 give "12" +
					// "005" + "034" + "*" + "6" + "7" = "12005034*67". The "####" format writes
					// the prefix without leading zeros.
					if (cutCode > 0)
					{
						tmp = cutCode.ToString("####") + eBlock.ToString("000") + eUnit.ToString("000") + "*" + eCore.ToString("0") + eSCore.ToString("0");
					}
					else if (eBlock > 0)
					{
						// This branch is reached only when the match is the first table entry
						// (cutCode 0). No prefix is written, and the block is written without
						// padding: block 5, unit 34, core 6, sub-core 7 give "5034*67".
						tmp = eBlock.ToString("###") + eUnit.ToString("000") + "*" + eCore.ToString("0") + eSCore.ToString("0");
					}
					else
					{
						// This handles the first entry with block 0. Only the unit goes before the
						// "*". The "###" format writes nothing for zero, so unit 0 yields a string
						// that starts with "*".
						tmp = eUnit.ToString("###") + "*" + eCore.ToString("0") + eSCore.ToString("0");
					}
					return tmp;

				}
				// This line runs only for entries that did not match, because a match always
				// returns inside the `if`. That is what keeps `cutCode` equal to the index of the
				// entry being tested.
				cutCode++;
			}
			// This is reached when no table entry contains the point, or when a part came back
			// negative.
			return string.Empty;

		}

		/// <summary>
		/// 指定した名前の画像読み込み用のオブジェクトを取得
		/// </summary>
		/// <returns>画像読み込み用オブジェクト</returns>
		/// <param name="name">画像ファイル名</param>
		public static ImageSource Image(string name)
		{
			// `Device.OnPlatform` takes the iOS, Android and Windows Phone values in that order.
			// iOS gets "images/<name>.png", Android gets the bare name, and Windows Phone gets
			// null. The chosen string becomes an `ImageSource` through the cast.
			return (ImageSource)Device.OnPlatform("images/" + name + ".png", name, null);
		}

		/// <summary>
		/// 指定した名前の画像ファイルパス取得
		/// </summary>
		/// <returns>画像ファイルパス</returns>
		/// <param name="name">画像ファイル名</param>
		public static string ImagePath(string name)
		{
			// This uses the same per-platform choice as `Image`, but returns the raw string. A
			// caller can therefore get the path without creating an image source.
			return Device.OnPlatform("images/" + name + ".png", name, null);
		}

		/// <summary>
		/// 0～359度の範囲に角度を補正します
		/// </summary>
		/// <returns>補正後の角度</returns>
		/// <param name="angle">角度（整数）</param>
		public static ulong ConvertAngle(int angle)
		{
			// ０度未満の場合は１周加算する
			while (angle < 0)
			{
				// Whole turns are added until the angle is at least 0. For example, −30 becomes
				// 330, and −750 becomes 330 after three passes.
				angle += 360;
			}
			// ３６０度以上の場合は１周減算する
			while (angle >= 360)
			{
				// Whole turns are removed until the angle is below 360. For example, 725 becomes 5
				// and 360 becomes 0.
				angle -= 360;
			}
			// After both loops the angle is in 0–359, so the cast to `ulong` keeps its value.
			return (ulong)angle;
		}

		/// <summary>
		/// DIPで表した線幅をpxに変換する
		/// </summary>
		/// <param name="dip">dipの線幅</param>
		/// <returns>pxの線幅</returns>
		public static double ConvertDipToPx(int dip)
		{
			// Android以外の場合は変換しない
			if (Device.OS != TargetPlatform.Android)
				return (double)dip;

			// ディスプレイインターフェース
			var mfDisplay = DependencyService.Get<MFIDisplay>();
			// `DependencyService.Get` returns null when no `MFIDisplay` implementation is
			// registered. In that case the method falls back to returning the dip value unchanged,
			// as it does off Android.
			if (null != mfDisplay)
			{
				// ネイティブの変換処理を利用する
				return mfDisplay.ConvertDipToPx(dip);
			}

			// This is reached only on Android when no display service is available.
			return (double)dip;
		}

		/// <summary>
		/// 所要時間変換処理
		/// </summary>
		/// <returns>「XX時間X分」の形式で表記した時間文字列</returns>
		/// <param name="second">旅行時間を秒で表現した値</param>
		public static string convertTimeWithSecond(double second)
		{
			// The cast binds before the division, so seconds are truncated and then divided as
			// integers. For example, 3725.9 s gives 3725 / 3600 = 1 hour, and the next line gives
			// (3725.9 / 60 = 62.1 → 62) % 60 = 2 minutes.
			long hour = (long)second / 3600;
			long min = (long)(second / 60) % 60;
			if (hour == 0)
			{
				// A positive duration under a minute is shown as 1 minute instead of 0. For
				// example, 30 s gives hour 0 and min 0, so min becomes 1. A duration of 0 or a
				// negative one still shows 0.
				if (min == 0 && second > 0.0)
				{
					min = 1;
				}
				// Under an hour only the minute unit is shown. From an hour up, both hour and
				// minute are shown, and minutes stay in 0–59 because of the `% 60`.
				return string.Format("{0}" + Strings.CommonUnitTimeMinute, min);
			}
			else
			{
				return string.Format("{0}" + Strings.CommonUnitTimeHour + "{1}" + Strings.CommonUnitTimeMinute, hour, min);
			}
		}

		/// <summary>
		/// 所要時間(現在時刻を加算)エリア用のテキスト設定
		/// </summary>
		/// <returns>現在時刻を加算した着予定時刻</returns>
		/// <param name="second">旅行時間を秒で表現した値</param>
		public static string convertTimeWithSecondFromNow(double second)
		{
			// The estimate is based on local device time. The "t" format prints the short time
			// pattern of the current culture, inside parentheses with the arrival suffix.
			DateTime now = DateTime.Now.AddSeconds(second);
			return string.Format("({0:t}" + Strings.CommonPartsArrivingAt + ")", now);
		}

		/// <summary>
		/// 距離変換処理
		/// </summary>
		/// <returns>「XXX{単位}」の形式で表記した距離文字列</returns>
		/// <param name="meter">値</param>
		public static string convertDistanceWithMeter(double meter)
		{
			// NaN would otherwise reach the `else` branch, because every comparison with NaN is
			// false. It would then be printed as a number, so it is caught first and mapped to the
			// invalid-distance text.
			if (Double.IsNaN(meter))
			{
				return Strings.CommonInvalidDistanceM;
			}
			else if (meter < 1000.0)
			{
				// Metres are floored, not rounded, so 999.7 m shows as "999". Values from 999.0 up
				// to just under 1000 never switch to kilometres.
				return string.Format("{0:f0}" + Strings.CommonUnitDistanceM, Math.Floor(meter));
			}
			else
			{
				// From 1000 m on, the value is shown in kilometres with one decimal, rounded by
				// the "f1" format. For example, 1234 m gives "1.2" and 1000 m gives "1.0".
				double km = meter / 1000.0;
				return string.Format("{0:f1}" + Strings.CommonUnitDistanceKm, km);
			}
		}

		/// <summary>
		/// 料金値表示が数値の場合の切り出し
		/// </summary>
		/// <returns>「XX,XXX円」の形式で表示させる料金文字列</returns>
		/// <param name="yen">料金</param>
		public static string convertYen(int yen)
		{
			// The "#,0" format adds the current culture's group separator and prints zero as "0".
			// For example, 12345 gives "12,345円".
			return string.Format("{0:#,0}円", yen);
		}

		/// <summary>
		/// ２点間の距離を求める
		/// </summary>
		/// <returns>２点間の距離</returns>
		/// <param name="firstSpot">始点のスポット情報</param>
		/// <param name="secondSpot">終点のスポット情報</param>
		public static double GetDistance(MFSpotInfoModel firstSpot, MFSpotInfoModel secondSpot)
		{
			// Only latitude and longitude are copied into `MFXLocation` values, and the distance
			// itself comes from `MFXUtility`. A null spot throws when its properties are read.
			MFXLocation loc1 = new MFXLocation(firstSpot.Latitude, firstSpot.Longitude);
			MFXLocation loc2 = new MFXLocation(secondSpot.Latitude, secondSpot.Longitude);

			// ２点間の距離を求める
			return MFXUtility.GetDistance(loc1, loc2);
		}

		/// <summary>
		/// 複数点間の距離を求める
		/// </summary>
		/// <returns>距離</returns>
		/// <param name="spots">スポット情報</param>
		public static double GetDistance(List<MFSpotInfoModel> spots)
		{
            // Spots are turned into locations one for one and in list order. The path distance
            // from `MFXUtility` therefore follows the same order as `spots`. A null list throws in
            // the `foreach`.
            var locations = new List<MFXLocation>();
			foreach (var spot in spots)
            {
                locations.Add(new MFXLocation(spot.Latitude, spot.Longitude));
            }
			// 距離を求める
            return MFXUtility.GetDistance(locations);
		}

		/// <summary>
		/// String型のリストを指定したセパレータを挟んで全て繋げます
		/// </summary>
		/// <returns>全ての文字列を結合した文字列</returns>
		/// <param name="stringList">文字列を格納したList</param>
		/// <param name="spacer">文字列に挟まれるスペーサー</param>
		public static string ConcatenateStringList(List<string> stringList, string spacer)
		{
			// A null or empty list returns an empty string, not null, so callers can use the
			// result directly.
			if (stringList == null || stringList.Count == 0)
			{
				return string.Empty;
			}

			StringBuilder sb = new StringBuilder();

			// The first element is added without a spacer, and every later element is preceded by
			// one. For example, ["a","b","c"] with ", " gives "a, b, c", and a one-element list
			// gives just that element. Null elements or a null spacer add nothing, because
			// `StringBuilder.Append` skips null strings.
			sb.Append(stringList[0]);

			for (int i = 1; i < stringList.Count; i++)
			{
				sb.Append(spacer);
				sb.Append(stringList[i]);
			}
			return sb.ToString();
		}

        /// <summary>
        /// ガソリンスタンドの価格を、単位付きの文字列にして返す。
        /// 値が設定されていない場合は「---」と表示させる。
        /// </summary>
        /// <param name="gasFee">ガソリンスタンドの価格</param>
        /// <returns>所定の表記に編集したガソリンスタンドの価格</returns>
		public static string ConvertGasStationFee (string gasFee)
		{
			// Only a non-empty price is shown as-is, followed by the yen-per-litre unit. The text
			// is appended without being parsed.
			if (!string.IsNullOrEmpty (gasFee)) 
            {
				return gasFee + Strings.CommonUnitYenLiter;
			} 
			else 
			{
				// A null or empty price is shown as "---" with the same unit, so the layout
				// matches the case where a price is present.
				return "---" + Strings.CommonUnitYenLiter;
			}
		}

        /// <summary>
        /// 画面のスリープ有効無効を切り替える
        /// </summary>
        /// <param name="isEnabled">スリープ状態を無効にするか否か</param>
		public static void AlwaysScreen(bool isEnabled)
		{
			// ディスプレイインターフェース
			var mfDisplay = DependencyService.Get<MFIDisplay>();
			// Without a registered `MFIDisplay` the call is a silent no-op, on every platform.
			if (null != mfDisplay)
			{
				mfDisplay.AlwaysScreen(isEnabled);
			}
		}

		/// <summary>
		/// バイブの状態
		/// </summary>
		/// <returns><c>true</c>, バイブレーションが利用できる場合、<c>false</c> バイブレーションが利用できない場合</returns>
		public static bool IsCompatibleWithVibration()
		{
			
			// Only iOS is checked. Every other platform reports vibration as available.
			if (Device.OS == TargetPlatform.iOS)
			{
                // iPhone以外の端末はバイブレーション非対応とする
                var deviceModel = DependencyService.Get<MFIMethods>().CurrentDeviceModel();
				// A model string that does not contain "iPhone" (case-sensitive) means no
				// vibration. A null model is treated as compatible and falls through to true.
				if (deviceModel != null && deviceModel.IndexOf("iPhone") == -1)
				{
					return false;
				}
			}

			// This is reached on non-iOS platforms, for iPhones, and when the model is unknown.
			return true;
		}
		/// <summary>
		/// 時刻と地点から地図デザインモードを判定する。
		/// </summary>
		/// <param name="currentDateTime">現在時刻</param>
		/// <param name="latitude">緯度</param>
		/// <param name="longitude">経度</param>
		public static MFSettingsMapDesign JudgeMapDesignSettings(DateTime currentDateTime, double latitude, double longitude)
		{
			// A position outside the rectangle defined by the bounds constants never reaches the
			// sun calculation and always gets the noon design.
			if (!ValidateLocation(latitude, longitude))
			{
				return MFSettingsMapDesign.Noon;
			}

			// The time zone is fixed at the JST offset whatever the device's zone is.
			// `currentDateTime` is therefore read as a JST clock time.
			return Calculate(currentDateTime, JstTimezoneOffset, latitude, longitude);
		}

        /// <summary>
        /// GA用に、ブックマーク数の上限を求める。
        /// </summary>
        /// <returns>上限の文字列</returns>
        /// <param name="count">ブックマーク件数</param>
		public static string GetRangeStringFromBookmarkCount(int count)
		{
			// Example: 37 fails the first two tests and lands in the 11–50 bucket.
			string gaRange = "";
			// Zero has its own bucket. The later tests all require `count > 0`, so negative counts
			// fall through to the empty string.
			if(count == 0){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange0;
			}else if (0 < count && count <= BookmarkCountThreshold10){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange1to10;
			}else if (BookmarkCountThreshold10 < count && count <= BookmarkCountThreshold50){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange11to50;
			}else if (BookmarkCountThreshold50 < count && count <= BookmarkCountThreshold100){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange51to100;
			}else if (BookmarkCountThreshold100 < count && count <= BookmarkCountThreshold300){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange101to300;
			}else if (BookmarkCountThreshold300 < count && count <= BookmarkCountThreshold500){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange301to500;
			}else if (BookmarkCountThreshold500 < count && count <= BookmarkCountThreshold1000){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange501to1000;
			}else if (BookmarkCountThreshold1000 < count && count <= BookmarkCountThreshold1500){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange1001to1500;
			}else if (BookmarkCountThreshold1500 < count && count <= BookmarkCountThreshold2000){
				gaRange = MapFan.Resources.GoogleAnalytics.GAActionBookmarkCountRange1501to2000;
			}else{
				// Counts above 2000, and negative counts, produce an empty string rather than a
				// bucket label.
				gaRange = "";
			}
			return gaRange;
		}

        /// <summary>
		/// ブックマークエラーアラートメッセージ取得関数
		/// </summary>
		/// <returns>エラーメッセージ</returns>
        /// <param name="result">ブックマーク結果情報</param>
		public static string GetMessageBookmarkError(MFBookmarkResult result)
		{
			// The generic message is the default. It is returned for a null result, for a
			// successful result, and for any error code or validation status that no branch below
			// matches.
			string msg = Strings.BookmarkErrorAlertMessageOther;   // 何らかのエラー

			// A null result or one marked successful skips all the branches and returns the
			// generic message.
			if (result != null && result.IsSuccess == false)
			{
				if (result.Code == MFBookmarkCommon.ErrorCode.ReferenceMode)
				{
					// 会員状態が「認証期限切れ」または「メール未検証」
					msg = Strings.BookmarkErrorAlertMessageReferenceMode;
				}
				else if (result.Code == MFBookmarkCommon.ErrorCode.ValidationError)
				{
					// A validation error without a matching status keeps the generic message.
					if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.NullCheckError)
					{
						msg = Strings.BookmarkErrorAlertMessageNullCheck;
					}
					else if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckError)
					{
						msg = Strings.BookmarkErrorAlertMessageLengthCheck;
					}
					else if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.FormatCheckError)
					{
						// Format errors name the field when it is zip code, phone number or URL.
						// They do this by placing the field's title into the shared format string.
						// Any other field gets the unnamed format message.
						if (result.ValidationResultContent == MFBookmarkValidationResult.ContentName.ZipCode)
						{
							msg = string.Format(Strings.BookmarkErrorAlertMessageFormatCheckFormat, Strings.BookmarkEditContentsTitleSpotZipCode);
						}
						else if (result.ValidationResultContent == MFBookmarkValidationResult.ContentName.Tel)
						{
							msg = string.Format(Strings.BookmarkErrorAlertMessageFormatCheckFormat, Strings.BookmarkEditContentsTitleSpotTel);
						}
						else if (result.ValidationResultContent == MFBookmarkValidationResult.ContentName.Url)
						{
							msg = string.Format(Strings.BookmarkErrorAlertMessageFormatCheckFormat, Strings.BookmarkEditContentsTitleSpotUrl);
						}
						else
						{
							msg = Strings.BookmarkErrorAlertMessageFormatCheck;
						}
					}
					else if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.RangeCheckError)
					{
						msg = Strings.BookmarkErrorAlertMessageRangeCheck;
					}
				}
                else if (result.Code == MFBookmarkCommon.ErrorCode.HttpError)
                {
                    // The three listed reasons count as request-side problems and get the HTTP
                    // message. Any other reason under `HttpError` gets the server message.
                    if (result.ErrorReason.Equals(BookmarkHttpErrorNoInputRequiredArgument) || result.ErrorReason.Equals(BookmarkHttpErrorNonSupportedRequest) || result.ErrorReason.Equals(BookmarkHttpErrorInvalidUrlFormat))
					{
						msg = Strings.BookmarkErrorAlertMessageHttp;
					}
					else
					{
						msg = Strings.BookmarkErrorAlertMessageServer;
					}
				}
				else if (result.Code == MFBookmarkCommon.ErrorCode.MFPublicApiError)
				{
                    // The reason text from the API result is shown to the user as-is, not replaced
                    // by a localized string.
                    msg = result.ErrorReason;
				}
				else if (result.Code == MFBookmarkCommon.ErrorCode.DBError)
				{
					// Database and fatal errors each map to a fixed message. Any other code leaves
					// the generic message in place.
					msg = Strings.BookmarkErrorAlertMessageDataBase;
				}
				else if (result.Code == MFBookmarkCommon.ErrorCode.FatalError)
				{
					msg = Strings.BookmarkErrorAlertMessageDataFatal;
				}
			}

			// Only one message is ever picked. Branches are checked in order, and the first code
			// that matches wins.
			return msg;
		}

		/// <summary>
		/// 緯度経度のバリデート
		/// </summary>
		/// <param name="latitude">緯度</param>
		/// <param name="longitude">経度</param>
		private static bool ValidateLocation(double latitude, double longitude)
		{
			// Latitude is checked first, and either failure returns false at once. Both bounds are
			// inclusive.
			if (latitude < MinimumLatitude || MaxLatitude < latitude)
			{
				return false;
			}

			// Longitude uses the same inclusive test as latitude, against the 122–154 range.
			if (longitude < MinimumLongitude || MaxLongitude < longitude)
			{
				return false;
			}

			// True only when both coordinates lie inside the rectangle.
			return true;
		}

		/// <summary>
		/// 地図デザイン判定
		/// </summary>
		private static MFSettingsMapDesign Calculate(
			DateTime dateTime,
			int timeZoneOffset,
			double latitude,
			double longitude)
		{
			// The Julian day is computed once, for the calendar date at midnight. Every hourly and
			// per-minute sample adds its own time offset through `GetTheta` and `GetT`.
			double julianDay = GetJulianDay(dateTime.Year, dateTime.Month, dateTime.Day);

			int sunriseHour = 0;
			int sunriseMinute = 0;
			int sunsetHour = 0;
			int sunsetMinute = 0;

			// `prev` holds the sun height of the previous hourly sample. A sign change between two
			// neighbouring samples marks a sunrise or a sunset in that hour.
			double prev = 0;

			// There are 25 samples, at hours 0 through 24. This lets a crossing between 23:00 and
			// 24:00 be found as well. Each sample is taken 30 seconds before the full hour,
			// through the −30 seconds argument.
			for (int i = 0; i <= 24; i++)
			{
				// `GetTheta` and `GetT` get the same hour, minute, second and offset. The angle
				// and the time variable therefore describe the same moment.
				double theta = GetTheta(julianDay, i, 0, -30, timeZoneOffset, longitude);
				// The offset from `GetSunOffset` is added before the sign test. A crossing is
				// therefore found where the raw height passes minus that value, not zero.
				double sunHeight = GetSunHeight(GetT(julianDay, i, 0, -30, timeZoneOffset, longitude), theta, latitude) + GetSunOffset();

				// The first sample only primes `prev`. A crossing needs two samples.
				if (i == 0)
				{
					prev = sunHeight;
				}
				else if (prev * sunHeight < 0.0)
				{
					// Going from negative to positive is a sunrise in hour i−1, and positive to
					// negative is a sunset. The product test needs both values to be strictly
					// nonzero, so a sample of exactly 0 is not counted. If the same kind of
					// crossing happens twice, the later one overwrites the earlier.
					if (prev < 0.0)
					{
						sunriseHour = i - 1;
						sunriseMinute = GetSunMinute(julianDay, sunriseHour, latitude, longitude, timeZoneOffset);
					}
					else
					{
						// The minute is searched within the hour before the crossing sample. If
						// `GetSunMinute` finds no sign change there, it returns −1, and the
						// combined time later becomes one minute before that hour.
						sunsetHour = i - 1;
						sunsetMinute = GetSunMinute(julianDay, sunsetHour, latitude, longitude, timeZoneOffset);
					}
				}
				// `prev` is updated on every pass, so each test compares only neighbouring hours.
				prev = sunHeight;
			}

			// These lines are debug logging of the month and of the sunrise and sunset found. They
			// do not affect the result.
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, "[" + dateTime.Month.ToString() + "月]");
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("sunrise: {0}:{1}", sunriseHour, sunriseMinute));
			MFLibLog.Instance.LogWrite(MFLibLog.LogLevel.Debug, string.Format("sunset : {0}:{1}", sunsetHour, sunsetMinute));

            //  sunrise , sunset   時刻を分に置き換える
			sunriseMinute = sunriseHour * 60 + sunriseMinute;
			// Both events are now minutes since midnight. For example, a 4:25 sunrise gives 265
			// and an 18:50 sunset gives 1130. If no crossing was found, hour and minute both stay
			// 0.
			sunsetMinute = sunsetHour * 60 + sunsetMinute;
			// The current time is turned into minutes the same way; seconds are dropped. For
			// example, 12:00 gives 720.
			int m = dateTime.Hour * 60 + dateTime.Minute;
			// In the usual order (rise before set), times from sunrise to sunset inclusive are
			// day. With 265 and 1130, 720 is noon and 20:00 (1200) is night. If neither event was
			// found, both are 0, so only 00:00 counts as noon.
			if (sunriseMinute <= sunsetMinute)
			{
				if (sunriseMinute <= m && m <= sunsetMinute)
				{
					return MFSettingsMapDesign.Noon;
				}
				else
				{
					return MFSettingsMapDesign.Night;
				}
			}
			else
			{
				// When the sunset minute comes before the sunrise minute, the night is the part
				// strictly between them and everything else is day. The boundary minutes
				// themselves count as day.
				if (sunsetMinute < m && m < sunriseMinute)
				{
					return MFSettingsMapDesign.Night;
				}
				else
				{
					return MFSettingsMapDesign.Noon;
				}
			}
		}

		/// <summary>
		/// Computes one sun height sample, in radians, from the time variable `t` (from `GetT`),
		/// the angle `theta` (from `GetTheta`) and the latitude in degrees. The calculation builds
		/// several angles from periodic series in `t`, turns them into two angles `s4` and `A` with
		/// `MFTan`, and returns `MFSin` of sin(latitude)·sin(A) + cos(latitude)·cos(A)·cos(theta −
		/// s4).
		/// </summary>
		private static double GetSunHeight(double t, double theta, double latitude)
		{
			double s1;
			double s4;
            double helper4;
			double soleil;
			{
				// `helper` is a sum of small cosine terms in `t` plus 1.00014. Its only use is as
				// the divisor of −0.005693 in `s3`.
				double helper = 0.000005 * Math.Cos(ConvertToRadians(33718 * t + 226));
				helper += 0.000005 * Math.Cos(ConvertToRadians(22519 * t + 233));
				helper += 0.000016 * Math.Cos(ConvertToRadians(45038 * t + 164));
				helper += 0.000016 * Math.Cos(ConvertToRadians(32964 * t + 68));
				helper += 0.000031 * Math.Cos(ConvertToRadians(445267 * t + 298));
				helper += 0.000139 * Math.Cos(ConvertToRadians(71998 * t + 175));
				helper -= 0.0000420 * t * Math.Cos(ConvertToRadians(35999.05 * t + 177.53));
				helper += 0.016706 * Math.Cos(ConvertToRadians(35999.05 * t + 177.53));
				helper += 1.00014;
				// `helper2` is an angle in degrees made of cosine terms plus a term linear in `t`.
				// It is folded into 0–360 twice, once for the linear part and once for the total.
				// It is the base angle of `s3`.
				double helper2 = 0.00040 * Math.Cos(ConvertToRadians(31557 * t + 161));
				helper2 += 0.00040 * Math.Cos(ConvertToRadians(29930 * t + 48));
				helper2 += 0.00050 * Math.Cos(ConvertToRadians(2281 * t + 221));
				helper2 += 0.00050 * Math.Cos(ConvertToRadians(155 * t + 118));
				helper2 += 0.00060 * Math.Cos(ConvertToRadians(33718 * t + 316));
				helper2 += 0.00070 * Math.Cos(ConvertToRadians(9038 * t + 64));
				helper2 += 0.00070 * Math.Cos(ConvertToRadians(3035 * t + 110));
				helper2 += 0.00070 * Math.Cos(ConvertToRadians(65929 * t + 45));
				helper2 += 0.00130 * Math.Cos(ConvertToRadians(22519 * t + 352));
				helper2 += 0.00150 * Math.Cos(ConvertToRadians(45038 * t + 254));
				helper2 += 0.00180 * Math.Cos(ConvertToRadians(445267 * t + 208));
				helper2 += 0.00180 * Math.Cos(ConvertToRadians(19 * t + 159));
				helper2 += 0.00200 * Math.Cos(ConvertToRadians(32964 * t + 158));
				helper2 += 0.020 * Math.Cos(ConvertToRadians(71998.1 * t + 265.1));
				helper2 -= 0.0048 * t * Math.Cos(ConvertToRadians(35999.05 * t + 267.52));
				helper2 += 1.9147 * Math.Cos(ConvertToRadians(35999.05 * t + 267.52));
				helper2 += normalizeAngle(280.4659 + (36000.7695 * t));
				helper2 = normalizeAngle(helper2);
				s4 = 0.0;
                // `helper4` is a small sine correction that is used only inside `s3`.
                helper4 = -0.00478 * Math.Sin(ConvertToRadians(125.04 - 1934.136 * t));
                helper4 += 0.00037 * Math.Sin(ConvertToRadians(200.93 + 72001.539 * t));
				// `helper3` has the same two arguments as `helper4` with different coefficients.
				// It adjusts `helper5` and feeds `s4`.
				double helper3 = -0.00256 * Math.Sin(ConvertToRadians(125.04 - 1934.136 * t));
                helper3 += 0.00016 * Math.Sin(ConvertToRadians(200.93 + 72001.539 * t));
				// `helper5` is an angle in degrees that drifts slowly with `t` and is shifted by
				// `helper3`. Its sine (`s1`) and cosine (`soleil`) are computed once and reused in
				// `Corr` and `CorrNS`.
				double helper5 = 23.43929 - 0.01300417 * t + helper3;
				s1 = Math.Sin(ConvertToRadians(helper5));
				soleil = Math.Cos(ConvertToRadians(helper5));
				// The sine and cosine of the latitude are used only in the final expression.
				double s2 = Math.Sin(ConvertToRadians(latitude));
				double Lsoleil = Math.Cos(ConvertToRadians(latitude));
				// `helper2`, the −0.005693 / `helper` term and `helper4` are added in degrees. The
				// sum is converted to radians once here.
				double s3 = ConvertToRadians(helper2 + (-0.005693 / helper + helper4));
				// Its sine and cosine appear in all three of the values that follow.
				s4 = ConvertToRadians(s4 + helper3 * Math.Sin(helper2));
				// `SinDelta`, `Corr` and `CorrNS` are three components built from `s3`, `s4` and
				// the `helper5` angle. The next steps turn them into two angles.
				double SinDelta = Math.Cos(s4) * Math.Cos(s3);
				double Corr = Math.Cos(s4) * Math.Sin(s3) * soleil - Math.Sin(s4) * s1;
				double CorrNS = Math.Cos(s4) * Math.Sin(s3) * s1 + Math.Sin(s4) * soleil;
				// `MFTan` of a ratio returns an angle between −π/2 and π/2. That range loses which
				// half-plane the pair (`SinDelta`, `Corr`) lies in.
				s4 = MFTan(Corr / SinDelta);
				// Adding π when the denominator is negative puts the angle back in the correct
				// half-plane. This does the same job as a two-argument arctangent.
				if (SinDelta < 0.0)
				{
					s4 += Math.PI;
				}
				// Dividing by sqrt(`SinDelta`² + `Corr`²), which is never negative, keeps `A`
				// between −π/2 and π/2. Its sign follows `CorrNS`.
				double A = MFTan(CorrNS / Math.Sqrt(SinDelta * SinDelta + Corr * Corr));
				// `MFSin` works as an arcsine, so the result is an angle in radians between −π/2
				// and π/2, with the same sign as the expression. `Calculate` and `GetSunMinute`
				// use only the sign of this value after adding the offset.
				return MFSin(s2 * Math.Sin(A) + Lsoleil * Math.Cos(A) * Math.Cos(theta - s4));
			}

		}
			

		/// <summary>
		/// Narrows an hourly crossing down to a minute. It samples the given hour at minutes 0
		/// through 60 (each 30 seconds early, as in `Calculate`) and returns the minute just before
		/// the first sign change, or −1 when there is none.
		/// </summary>
		private static int GetSunMinute(
			double jday, 
			int hour, 
			double latitude,
			double longitude,
			int timeZoneOffset)
		{
			double prev = 0.0;
			double sunHeight = 0.0;
			double theta = 0.0;

			// Minute 60 is included so that a crossing in the last minute of the hour is still
			// seen. For example, heights negative through minute 25 and positive at 26 return 25.
			for (int i = 0; i <= 60; i++)
			{
				// The same −30 seconds and offset as the hourly scan are used, so these samples
				// line up with the hourly ones.
				theta = GetTheta(jday, hour, i, -30, timeZoneOffset, longitude);
				sunHeight = GetSunHeight(GetT(jday, hour, i, -30, timeZoneOffset, longitude), theta, latitude) + GetSunOffset();

				if (i == 0)
				{
					prev = sunHeight;
				}
				else
				{
					// As in `Calculate`, a sample of exactly 0 is not a crossing. The first change
					// found returns at once, so later changes in the same hour are ignored.
					if (prev * sunHeight < 0.0)
					{
						return i - 1;
					}

					prev = sunHeight;
				}
			}

			// −1 means no sign change within the hour. The caller adds it to hour × 60 without
			// checking it.
			return -1;
		}

		/// <summary>
		/// Returns the Julian day number for 0:00 of the given calendar date, as a value ending in
		/// .5. For example, 2020-03-01 gives 2458909.5. `Calculate` passes it to `GetTheta` and
		/// `GetT`, which add the time of day.
		/// </summary>
		private static double GetJulianDay(int year, int month, int day)
		{
			int adj = 0;
			int addYearInDays = 0;

			// January and February are counted as months 13 and 14 of the previous year, so the
			// day-count formula does not have to handle February's varying length. For example,
			// 2021-02-10 is computed as month 14 of 2020.
			if (month <= 2)
			{
				month = month + 12;
				year = year - 1;
			}

			if (year > 1582 || (year <= 1582 && month >= 10 && month >= 15))
			{
				// For 2020: century = 20 and adj = 2 − 20 + floor(20 / 4) = −13.
				int century = (int)Math.Floor(year / 100.0);
				adj = 2 - century + (int)Math.Floor((double)century / 4.0);
			}

			// Years at or below zero take 0.75 off before flooring. Positive years are floored
			// directly: for 2020, floor(365.25 × 2020) = 737805.
			if (year <= 0)
			{
				addYearInDays = (int)Math.Floor(365.25 * year - 0.75);
			}
			else
			{
				addYearInDays = (int)Math.Floor(365.25 * year);
			}

			// For 2020-03-01: floor(30.6001 × 4) = 122, and 1720994.5 + 122 − 13 + 737805 + 1 =
			// 2458909.5.
			return 1720994.5 + Math.Floor(30.6001 * (month + 1)) + adj + addYearInDays + day;
		}

		/// <summary>
		/// Returns a fixed value that is added to every height sample before the sign test, in both
		/// `Calculate` and `GetSunMinute`.
		/// </summary>
		private static double GetSunOffset()
		{
			return 0.014893476283684946;
		}

		/// <summary>
		/// Degrees to radians. For example, 180 gives π.
		/// </summary>
		private static double ConvertToRadians(double angle)
		{
			return (Math.PI / 180) * angle;
		}

		/// <summary>
		/// Folds any angle in degrees into 0 up to (not including) 360. For example, −30 gives −30
		/// − 360 × floor(−0.083) = −30 + 360 = 330, and 725 gives 5.
		/// </summary>
		private static double normalizeAngle(double angle)
		{
			double tmp;
			tmp = angle - 360 * Math.Floor(angle / 360);
			// The floor-based step already gives a non-negative result for finite input. This
			// check adds one more turn only if a negative value still comes out.
			if (tmp < 0)
				tmp += 360;

			return tmp;
		}

		/// <summary>
		/// Turns a date and local clock time into an angle in radians between 0 and 2π for
		/// `GetSunHeight`. The value is worked out in seconds: a cubic in the time since a fixed
		/// Julian day, plus 240 seconds per degree of longitude, plus the elapsed seconds scaled by
		/// 1.00273791. It is then taken modulo one day.
		/// </summary>
		private static double GetTheta(
			double jday,
			int hour,
			int min,
			int sec, 
			int timeZoneOffset, 
			double longitude)
		{
			// `helper` is the Julian day's offset from 2451545.0, divided by 36525. `GetT`
			// computes this quantity in the same way.
			double helper = (jday - 2451545.0) / 36525;
			// The offset is split into whole hours (540 / 60 = 9) and leftover minutes (540 % 60 =
			// 0) using integer arithmetic, and both are taken off the local time. For example,
			// hour 0, minute 0, second −30 gives −32400 − 30 = −32430 seconds.
			double helper2 = (hour - timeZoneOffset / 60) * 3600;
			helper2 += (min - timeZoneOffset % 60) * 60;
			helper2 += sec;

			// The cubic in `helper` gives a value in seconds. The next lines add longitude and
			// time of day before the value is reduced modulo one day.
			double theta = 6.2e-6 * helper * helper * helper + 0.63104 * helper * helper + 8.640184812866e6 * helper + 24110.54841;
			// 86400 / 360 = 240 seconds per degree, so 135° of longitude adds 32400 s.
			theta += longitude * 240 + helper2 * 1.00273791;
			// Whole days are removed, so the total is in [0, 86400). This keeps the later radian
			// value in [0, 2π).
			theta -= 86400.0 * Math.Floor(theta / 86400.0);
			// 43200 seconds maps to π. For example, 21600 s becomes π/2.
			theta = theta / 43200 * Math.PI;
			return theta;
		}

		/// <summary>
		/// Produces the time variable `t` used by `GetSunHeight`. It moves the Julian day by the
		/// UT-corrected time of day, then measures the offset from 2451545.0 in units of 36525
		/// days.
		/// </summary>
		private static double GetT(
			double jday,
			int hour,
			int min,
			int sec, 
			int timeZoneOffset,
			double longitude)
		{
			double s1 = (hour - timeZoneOffset / 60) * 3600;
			s1 += (min - timeZoneOffset % 60) * 60;
			s1 += sec;
			// The time of day is added as a fraction of a day. For hour 0 with the JST offset and
			// −30 s, s1 = −32430, so the Julian day moves back by 32430 / 86400 ≈ 0.375 days.
			jday += s1 / 86400;
			// Same scaling as `helper` in `GetTheta`, but here the time of day is already
			// included.
			return (jday - 2451545.0) / 36525;
		}

		/// <summary>
		/// Arcsine built on `MFTan`, using the identity asin(x) = 2·atan(x / (1 + √(1 − x²))). For
		/// |x| &gt; 1 the square root is NaN, and so is the result.
		/// </summary>
		private static double MFSin(double x)
		{
			// For example, x = 1 gives 2·MFTan(1) = 2 × π/4 = π/2.
			return 2 * MFTan(x / (1 + Math.Sqrt(1 - x * x)));
		}

		/// <summary>
		/// Approximates the arctangent in radians. It removes the sign, replaces x &gt; 1 by 1/x,
		/// and reduces the argument by 30° steps until it is at most 15°. It then evaluates a small
		/// rational formula and adds back what was removed. For example, x = 1 takes two steps to
		/// about −0.268, the formula gives about −0.2618, and adding 2 × π/6 gives about 0.785,
		/// which is π/4.
		/// </summary>
		private static double MFTan(double x)
		{
			bool negative = false;
			bool inverted = false;
			int step = 0;

			// The sign is removed here and restored at the end, because the function is odd.
			if (x < 0)
			{
				x = -x;
				negative = true;
			}
			// For x above 1 the reciprocal is used, and at the end the result is taken from π/2.
			// This relies on atan(x) = π/2 − atan(1/x).
			if (x > 1)
			{
				x = 1 / x;
				inverted = true;
			}

			// Each pass applies x ← (√3·x − 1) / (x + √3), which takes 30° off the angle. `step`
			// counts the passes so that π/6 can be added back for each one. A pass can make x
			// slightly negative, and the formula below handles that.
			while (x > 0.2617993877991494) // 15度
			{
				double div = x + Math.Sqrt(3);
				div = 1 / div;
				x = x * Math.Sqrt(3);
				x--;								// 1を引く
				x = x * div;
				step++;
			}

			{
				// The rational formula needs only x and x², and is meant for the small range left
				// after the reduction.
				double y = x * x;

				double div = y + 1.4087812;
				div = 0.55913709 / div;
				div = div + 0.60310579;
				y = y * 0.05160454;
				div = div - y;
				div = div * x;

				// π/6 is added back for each reduction pass.
				for (; step > 0; step--)
				{
					div = div + (Math.PI / 6);
				}

				// The reciprocal step is undone before the sign is restored.
				if (inverted)
				{
					div = Math.PI / 2 - div;
				}
				// The original sign is restored last, so all the earlier steps can work on a
				// non-negative value.
				if (negative)
				{
					div = -div;
				}
				return div;
			}
		}
	}
}
