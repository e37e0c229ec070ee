/*
 * Validates and normalizes the bookmark API request items: spots, folders, routes with their route
 * points, and home/work entries. Each public Check*Item method runs its field checkers in a fixed
 * order and hands each value to the checker by ref, so the checker can rewrite it, for example
 * turning empty into null, truncating or adding a URL scheme. The method then copies the value
 * back into the item. The first failing check ends validation and is returned as is.
 * Length-truncation warnings are gathered into one comma-separated reason instead. All field
 * checkers build their results through the SuccessResult, WarningResult and ErrorResult factories,
 * and the class keeps no state beyond two constants.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;


namespace LibBizBookmark
{
    /// <summary>
    /// ブックマークAPI用バリデーションチェッククラス
    /// </summary>
    public static class MFBookmarkValidationCheck
    {
        //! サブ文字列抽出時の開始位置
        private const int subStringStartPos = 0;

        //! 警告時に切り捨てるコード数
        private const int warningTruncateCount = 2;
		
		/// <summary>
        /// ブックマークスポット登録/更新/置換リクエストのバリデーションチェック
        /// </summary>
		/// <param name="spotItem">ブックマークスポットアイテム</param>
		/// <param name="action">API実施アクション（登録/更新/置換）</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckSpotItem(ref MFBookmarkSpotItem spotItem, MFBookmarkCommon.ApiAction action)
        {
            // Collects the ErrorReason of every truncation warning, each followed by ", ". The
            // trailing separator is cut off before the combined warning result is built.
            string WarningReason = string.Empty;
            MFBookmarkResult result;

            // ブックマークIDチェック
            result = CheckBookmarkId(spotItem.Id, action);
            // Each failing check returns its own result straight away. Fields whose values were
            // already written back stay normalized, and later fields stay untouched. Only an
            // Update with a null or empty Id fails here.
            if (!result.IsSuccess) {
                return result;
            }

            // フォルダIDチェック
            string FolderId = spotItem.FolderId;
            // The folder ID goes into a local so the checker can replace it by ref. The checker
            // never fails; it only turns an empty string into null.
            result = CheckFolderId(spotItem.Id, ref FolderId);
            if (!result.IsSuccess) {
                return result;
            }
            // The write-back is needed because the checker changed only the local copy. Without it
            // an empty folder ID would reach the item as "" instead of null.
            spotItem.FolderId = FolderId;

            // 経度チェック
            result = CheckLongitude(spotItem.Id, spotItem.Longitude);
            // Longitude is required for spots. A null value is a NullCheckError, and values
            // outside -180 to 180 inclusive are a RangeCheckError, so 180.0 passes and 180.5
            // fails.
            if (!result.IsSuccess) {
                return result;
            }

            // 緯度チェック
            result = CheckLatitude(spotItem.Id, spotItem.Latitude);
            // Latitude is required here too, with the inclusive range -90 to 90.
            if (!result.IsSuccess) {
                return result;
            }

            // 都道府県コードチェック
            string PrefCode = spotItem.PrefCode;
            // A present prefecture code must be at most 2 characters, parse as a base-10 integer
            // and lie in 1 to 47. "13" passes, "48" gives RangeCheckError, and "ab" gives
            // FormatCheckError.
            result = CheckPrefCode(spotItem.Id, ref PrefCode);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.PrefCode = PrefCode;

            // 市区町村コードチェック
            string CityCode = spotItem.CityCode;
            // A present city code only has to be at most 3 characters long. Longer codes fail
            // rather than being cut.
            result = CheckCityCode(spotItem.Id, ref CityCode);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.CityCode = CityCode;

            // 名称チェック
            string Name = spotItem.Name;
            // Only the warning status is tested here. CheckSpotName truncates over-long names
            // instead of failing, so it can return only success or a LengthCheckWarning.
            result = CheckSpotName(spotItem.Id, ref Name);
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            // Writes back the possibly truncated name (at most 80 characters) or null for empty
            // input.
            spotItem.Name = Name;

            // 読みチェック
            string Yomi = spotItem.Yomi;
            // Reading text is truncated to 140 characters with a warning, in the same way as the
            // name.
            result = CheckSpotYomi(spotItem.Id, ref Yomi);
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            spotItem.Yomi = Yomi;

            // 郵便番号チェック
            string ZipCode = spotItem.ZipCode;
            // A present zip code must be at most 8 characters and contain only digits and hyphens,
            // so "123-4567" passes and "123 4567" fails the format check.
            result = CheckZipCode(spotItem.Id, ref ZipCode);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.ZipCode = ZipCode;

            // 住所チェック
            string Address = spotItem.Address;
            // The address is truncated to 128 characters with a warning and never fails here.
            result = CheckAddress(spotItem.Id, ref Address);
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            spotItem.Address = Address;

            // 電話番号チェック
            string TelephoneNumber = spotItem.TelephoneNumber;
            // A present telephone number must be at most 14 characters of digits and hyphens. It
            // is not truncated, so a 15-character number is a LengthCheckError.
            result = CheckTelephoneNumber(spotItem.Id, ref TelephoneNumber);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.TelephoneNumber = TelephoneNumber;

            // MEMOチェック
            string Memo = spotItem.Memo;
            // The memo is truncated to 2000 characters with a warning.
            result = CheckSpotMemo(spotItem.Id, ref Memo);
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            spotItem.Memo = Memo;

            // URLチェック
            string URL = spotItem.URL;
            result = CheckSpotUrl(spotItem.Id, ref URL);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.URL = URL;

            // ジャンル名チェック
            string GenreName = spotItem.GenreName;
            // A present genre name must be at most 100 characters. It is not truncated.
            result = CheckGenreName(spotItem.Id, ref GenreName);
            if (!result.IsSuccess) {
                return result;
            }
            spotItem.GenreName = GenreName;

            // スポットコードチェック
            int? GroupCode = spotItem.GroupCode;
            int? ChainCode = spotItem.ChainCode;
            int? RecordSeq = spotItem.RecordSeq;
            // The result of the spot-code check is not tested because that checker always
            // succeeds. It only decides whether the group code, chain code and record sequence are
            // kept or all cleared, and the assignments below copy that decision into the item.
            result = CheckSpotCode(spotItem.Id, spotItem.SpotCode, ref GroupCode, ref ChainCode, ref RecordSeq);
            spotItem.GroupCode = GroupCode;
            spotItem.ChainCode = ChainCode;
            spotItem.RecordSeq = RecordSeq;

            // A non-empty WarningReason means at least one field was truncated. All failure paths
            // have already returned by this point.
            if (!String.IsNullOrEmpty(WarningReason))
            {
                // Removes the final ", " (warningTruncateCount is 2). For example, "R1, R2, "
                // becomes "R1, R2".
                WarningReason = WarningReason.Substring(subStringStartPos, WarningReason.Length - warningTruncateCount);
                // A warning result is successful but still carries Code ValidationError. Callers
                // must look at IsSuccess or the status, not only Code, to tell it from a real
                // failure. ValidationResultContent is left unset here because the warning may span
                // several fields.
                result = new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.ValidationError,
                    ErrorReason = WarningReason,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.LengthCheckWarning,
                    Id = spotItem.Id
                };
                return result;
            }

            // All checks passed without truncation. ErrorReason and ValidationResultContent are
            // left at their defaults.
            result = new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.None,
                Id = spotItem.Id
            };
            return result;
        }        
		
		/// <summary>
        /// ブックマークフォルダ登録/更新リクエストのバリデーションチェック
        /// </summary>
		/// <param name="folderItem">ブックマークフォルダアイテム</param>
		/// <param name="action">API実施アクション（登録/更新）</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckFolderItem(ref MFBookmarkFolderItem folderItem, MFBookmarkCommon.ApiAction action)
        {
            // Same accumulation scheme as for spots; only the folder name can add a warning.
            string WarningReason = string.Empty;
            MFBookmarkResult result;

            // ブックマークIDチェック
            result = CheckBookmarkId(folderItem.Id, action);
            // A folder update needs a non-empty ID; inserts may leave it empty.
            if (!result.IsSuccess) {
                return result;
            }

            // タイプチェック
            string Type = folderItem.Type;
            // A present folder type must be a single character whose integer value is defined in
            // MFBookmarkCommon.FolderType. An empty type is stored as null.
            result = CheckFolderType(folderItem.Id, ref Type);
            if (!result.IsSuccess) {
                return result;
            }
            folderItem.Type = Type;

            // 名称チェック
            string Name = folderItem.Name;
            // Unlike spot names, a folder name is required, so a null or empty name is a
            // NullCheckError. Longer names are cut to 80 characters.
            result = CheckFolderName(folderItem.Id, ref Name);
            if (!result.IsSuccess) {
                return result;
            }
            // The failure test comes first. Truncation warnings have IsSuccess true, so they get
            // past it and are recorded here.
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            folderItem.Name = Name;

            // The trimming and result shape match CheckSpotItem: the last ", " is removed, and the
            // warning result keeps IsSuccess true with Code ValidationError.
            if (!String.IsNullOrEmpty(WarningReason))
            {
                WarningReason = WarningReason.Substring(subStringStartPos, WarningReason.Length - warningTruncateCount);
                result = new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.ValidationError,
                    ErrorReason = WarningReason,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.LengthCheckWarning,
                    Id = folderItem.Id
                };
                return result;
            }

            // Plain success when no field was truncated.
            result = new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.None,
                Id = folderItem.Id
            };
            return result;
        }

        /// <summary>
        /// ブックマーク経路登録/更新リクエストのバリデーションチェック
        /// </summary>
		/// <param name="routeItem">ブックマーク経路アイテム</param>
		/// <param name="action">API実施アクション（登録/更新）</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckRouteItem(ref MFBookmarkRouteItem routeItem, MFBookmarkCommon.ApiAction action)
        {
            // Both the route name and memo can add truncation warnings, and on Insert each route
            // point can add them too.
            string WarningReason = string.Empty;
            MFBookmarkResult result;

            // ブックマークIDチェック
            result = CheckBookmarkId(routeItem.Id, action);
            if (!result.IsSuccess) {
                return result;
            }

            // フォルダIDチェック
            string FolderId = routeItem.FolderId;
            // An empty folder ID is stored as null; this check never fails.
            result = CheckFolderId(routeItem.Id, ref FolderId);
            if (!result.IsSuccess) {
                return result;
            }
            routeItem.FolderId = FolderId;

            // 経路名チェック
            string Name = routeItem.Name;
            // The route name is required and is truncated to 100 characters with a warning.
            result = CheckRouteName(routeItem.Id, ref Name);
            if (!result.IsSuccess) {
                return result;
            }
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            routeItem.Name = Name;

            // 備考チェック
            string Memo = routeItem.Memo;
            // The memo is optional, with empty stored as null, and is truncated to 1000
            // characters.
            result = CheckRouteMemo(routeItem.Id, ref Memo);
            if (!result.IsSuccess) {
                return result;
            }
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            routeItem.Memo = Memo;

            // 経路種別チェック
            result = CheckRouteWay(routeItem.Id, routeItem.Way);
            // The way must be non-empty, at most 10 characters and one of
            // MFBookmarkRouteCondition.Way. The condition checks below compare it with "walk" and
            // "truck", so they rely on this check having passed.
            if (!result.IsSuccess) {
                return result;
            }

            // 出発時刻チェック
            string DepartureTime = routeItem.DepartureTime;
            // On Insert the departure time is always cleared to null; other actions keep it
            // unchanged.
            result = CheckDepartureTime(routeItem.Id, ref DepartureTime, action);
            if (!result.IsSuccess) {
                return result;
            }
            routeItem.DepartureTime = DepartureTime;

            // 条件06チェック
            result = CheckTollway(routeItem.Id, routeItem.Tollway);
            // The toll-road, priority and ferry conditions are required for every way, and each
            // must be a defined value of its enum.
            if (!result.IsSuccess) {
                return result;
            }

            // 条件09チェック
            result = CheckPriority(routeItem.Id, routeItem.Priority);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件10チェック
            result = CheckFerries(routeItem.Id, routeItem.Ferries);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件11チェック
            result = CheckCarType(routeItem.Id, routeItem.CarType, routeItem.Way);
            // The car type may be null only when the way is "walk". Any other way requires a value
            // defined in MFBookmarkRouteCondition.CarType.
            if (!result.IsSuccess) {
                return result;
            }

            // 条件15チェック
            result = CheckVehicleType(routeItem.Id, routeItem.VehicleType, routeItem.Way);
            // The vehicle type, width, height, weight and danger conditions are required only for
            // the "truck" way. When present they are range-checked for any way.
            if (!result.IsSuccess) {
                return result;
            }

            // 条件16チェック
            result = CheckWidth(routeItem.Id, routeItem.Width, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件17チェック
            result = CheckHeight(routeItem.Id, routeItem.Height, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件18チェック
            result = CheckWeight(routeItem.Id, routeItem.Weight, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件19チェック
            result = CheckDanger(routeItem.Id, routeItem.Danger, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 条件20チェック
            result = CheckSmartIc(routeItem.Id, routeItem.SmartIc, routeItem.Way);
            // The smart IC condition is required for every way except "walk".
            if (!result.IsSuccess) {
                return result;
            }

            // 通常速度チェック
            result = CheckNormalSpeed(routeItem.Id, routeItem.NormalSpeed, routeItem.Way);
            // The normal, highway and toll-road speeds follow the same rule: null is allowed only
            // for "walk".
            if (!result.IsSuccess) {
                return result;
            }

            // 高速走行速度チェック
            result = CheckHighwaySpeed(routeItem.Id, routeItem.HighwaySpeed, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 有料道路速度チェック
            result = CheckTollwaySpeed(routeItem.Id, routeItem.TollwaySpeed, routeItem.Way);
            if (!result.IsSuccess) {
                return result;
            }

            // 徒歩速度チェック
            result = CheckWalkSpeed(routeItem.Id, routeItem.WalkSpeed, routeItem.Way);
            // The walk speed is the reverse case, required only when the way is "walk".
            if (!result.IsSuccess) {
                return result;
            }

            // 経路経由地チェック
            result = CheckRoutePointList(routeItem.Id, routeItem.RoutePoints);
            // The list must exist and hold 2 to 7 points inclusive. The loop below depends on it
            // being non-null.
            if (!result.IsSuccess) {
                return result;
            }
            
            // Per-point checks run only on Insert. For updates and other actions the points are
            // checked only for presence and count.
            if (action == MFBookmarkCommon.ApiAction.Insert)
            {
                // A new list is built because a foreach iteration variable cannot be passed by
                // ref. Each point is copied to a local, normalized through ref, and collected.
                MFBookmarkRoutePointList NewRoutePoints = new MFBookmarkRoutePointList();
                foreach (MFBookmarkRoutePoint spot in routeItem.RoutePoints)
                {
                    MFBookmarkRoutePoint routePoint = spot;
                    result = CheckRoutePoint(ref routePoint);
                    if (!result.IsSuccess)
                    {
                        // The first failing point ends validation, and RoutePoints keeps its
                        // original, unnormalized list.
                        return result;
                    }
                    if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning)
                    {
                        // A point's truncation warning joins the route-level warnings under the
                        // same route.
                        WarningReason += result.ErrorReason + ", ";
                    }
                    NewRoutePoints.Add(routePoint);
                }
                // Only after every point has passed is the list replaced with the normalized
                // points.
                routeItem.RoutePoints = NewRoutePoints;
            }

            // Trims the trailing ", " and returns a successful result with status
            // LengthCheckWarning, as the other item checks do.
            if (!String.IsNullOrEmpty(WarningReason))
            {
                WarningReason = WarningReason.Substring(subStringStartPos, WarningReason.Length - warningTruncateCount);
                result = new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.ValidationError,
                    ErrorReason = WarningReason,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.LengthCheckWarning,
                    Id = routeItem.Id
                };
                return result;
            }

            result = new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.None,
                Id = routeItem.Id
            };
            return result;
        }

		/// <summary>
        /// ブックマーク経路経由地のバリデーションチェック
        /// </summary>
		/// <param name="routePoint">ブックマーク経路経由地</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckRoutePoint(ref MFBookmarkRoutePoint routePoint)
        {
            // Gathers only the point name's truncation warning; the other checks either pass or
            // fail.
            string WarningReason = string.Empty;
            MFBookmarkResult result;

            // 順序チェック
            result = CheckOrder(routePoint.Id, routePoint.Order);
            // The order is required and must lie in 0 to 6 inclusive, which matches the maximum of
            // 7 points. Duplicate or missing positions are not checked here.
            if (!result.IsSuccess) {
                return result;
            }

            // 名称チェック
            string Name = routePoint.Name;
            // The point name reuses the spot-name rule: it is optional with empty stored as null,
            // and truncated to 80 characters with a warning.
            result = CheckSpotName(routePoint.Id, ref Name);
            if (!result.IsSuccess) {
                return result;
            }
            if (result.ValidationResultStatus == MFBookmarkValidationResult.Status.LengthCheckWarning) {
                WarningReason += result.ErrorReason + ", ";
            }
            routePoint.Name = Name;

            // 経度チェック
            result = CheckLongitude(routePoint.Id, routePoint.Longitude);
            // The point's own coordinates are required, with the same ranges as spot coordinates.
            if (!result.IsSuccess) {
                return result;
            }

            // 緯度チェック
            result = CheckLatitude(routePoint.Id, routePoint.Latitude);
            if (!result.IsSuccess) {
                return result;
            }

            // スポットコードチェック
            int? GroupCode = routePoint.GroupCode;
            int? ChainCode = routePoint.ChainCode;
            int? RecordSeq = routePoint.RecordSeq;
            // The spot-code check always succeeds. It clears the group code, chain code and record
            // sequence together when there is no spot code and any of the three is null.
            result = CheckSpotCode(routePoint.Id, routePoint.SpotCode, ref GroupCode, ref ChainCode, ref RecordSeq);
            if (!result.IsSuccess) {
                return result;
            }
            routePoint.GroupCode = GroupCode;
            routePoint.ChainCode = ChainCode;
            routePoint.RecordSeq = RecordSeq;

            // 接続通知経度チェック
            result = CheckLongitude(routePoint.Id, routePoint.RspLongitude, false);
            // The connection-notification coordinates are checked with nullCheck false. Null is
            // accepted, and only a present value must be in range.
            if (!result.IsSuccess) {
                return result;
            }

            // 接続通知緯度チェック
            result = CheckLatitude(routePoint.Id, routePoint.RspLatitude, false);
            // The same optional rule applies to the connection-notification latitude, with range
            // -90 to 90.
            if (!result.IsSuccess) {
                return result;
            }

            // Trims and wraps the name warning the same way the item-level checks do.
            if (!String.IsNullOrEmpty(WarningReason))
            {
                WarningReason = WarningReason.Substring(subStringStartPos, WarningReason.Length - warningTruncateCount);
                result = new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.ValidationError,
                    ErrorReason = WarningReason,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.LengthCheckWarning,
                    Id = routePoint.Id
                };
                return result;
            }

            result = new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.None,
                Id = routePoint.Id
            };
            return result;
        }

		/// <summary>
        /// 自宅/職場登録/更新リクエストのバリデーションチェック
        /// </summary>
		/// <param name="homeWork">自宅/職場</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckHomeOrWork(ref MFBookmarkHomeOrWork homeWork)
        {
            string WarningReason = string.Empty;
            MFBookmarkResult result;

            // 経度チェック
            result = CheckLongitude(homeWork.Id, homeWork.Longitude);
            // Home and work entries need both coordinates within range; the ID is not checked
            // here.
            if (!result.IsSuccess) {
                return result;
            }

            // 緯度チェック
            result = CheckLatitude(homeWork.Id, homeWork.Latitude);
            if (!result.IsSuccess) {
                return result;
            }

            // 住所チェック
            string Address = homeWork.Address;
            result = CheckAddress(homeWork.Id, ref Address);
            // CheckAddress succeeds or returns a truncation warning with IsSuccess true, so this
            // test always passes. A long address is still written back cut to 128 characters.
            if (!result.IsSuccess) {
                return result;
            }
            homeWork.Address = Address;
            
            if (!String.IsNullOrEmpty(WarningReason))
            {
                WarningReason = WarningReason.Substring(subStringStartPos, WarningReason.Length - warningTruncateCount);
                result = new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.ValidationError,
                    ErrorReason = WarningReason,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.LengthCheckWarning,
                    Id = homeWork.Id
                };
                return result;
            }

            // The result carries no truncation warning, even when the address was shortened.
            result = new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.None,
                Id = homeWork.Id
            };
            return result;
        }

        /// <summary>
        /// ブックマークIDチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="action">API実施アクション（登録/更新/置き換え）</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckBookmarkId(string id, MFBookmarkCommon.ApiAction action) {

            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Id;

			// nullチェック
            if (String.IsNullOrEmpty(id) && action == MFBookmarkCommon.ApiAction.Update) {
                // Only updates require an ID. Insert and replace accept a null or empty ID and
                // report success.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
			}
			
            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// フォルダIDチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="folderId">フォルダID</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckFolderId(string id, ref string folderId)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.FolderId;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(folderId)) {
                // An empty folder ID is normalized to null. No length or format rule applies.
                folderId = null;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 経度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="longitude">経度</param>
		/// <param name="nullCheck">Nullチェックの有無（経路における経由地の接続通知として利用する場合、lon=-1でNull入力になるため、Nullチェックを行わない）</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckLongitude(string id, double? longitude, bool nullCheck = true)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Lon;

            // nullチェック、範囲チェック
            if(longitude == null) {
                // With nullCheck false a missing longitude is accepted and falls through to
                // success.
                if(nullCheck) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The bounds are inclusive, and the nullable value is cast only after the null
                // test above.
                MFBookmarkResult tempResult = CheckRangeNumeric(id, contentName, (double)longitude, -180d, 180d);
                // CheckRangeNumeric returns either success or an error with Code ValidationError,
                // so this test catches only real range failures.
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            
            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 緯度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="latitude">緯度</param>
		/// <param name="nullCheck">Nullチェックの有無（経路における経由地の接続通知として利用する場合、lat=-1でNull入力になるため、Nullチェックを行わない）</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckLatitude(string id, double? latitude, bool nullCheck = true)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Lat;

            // nullチェック、範囲チェック
            if (latitude == null) {
                // This is the latitude counterpart of the longitude null rule; callers pass false
                // for optional coordinates.
                if (nullCheck) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The range is -90 to 90 inclusive; for example, -90.0 passes and -90.1 fails.
                MFBookmarkResult tempResult = CheckRangeNumeric(id, contentName, (double)latitude, -90d, 90d);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 都道府県チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="prefCode">都道府県コード</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckPrefCode(string id, ref string prefCode)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.PrefCode;

            // null/空文字列チェック(NULLセット)
            if(String.IsNullOrEmpty(prefCode)) {
                // A missing prefecture code is stored as null and is valid.
                prefCode = null;

            } else {
                // 最大文字数チェック(切り捨てなし)
                MFBookmarkResult tempResult = CheckMaxLength(id, contentName, ref prefCode, 2, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 値の範囲チェック 1-47
                int IntPrefCode;
                try {
                    // Convert.ToInt32 with base 10 throws FormatException for non-numeric text.
                    // That exception is caught and reported as a format error rather than a range
                    // error.
                    IntPrefCode = Convert.ToInt32(prefCode, 10);
                } catch (FormatException) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.FormatCheckError);
                }
                // The int widens to double for the shared range helper. Both ends are inclusive,
                // so 1 and 47 pass and 0 fails.
                tempResult = CheckRangeNumeric(id, contentName, IntPrefCode, 1d, 47d);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 市区町村コードチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="cityCode">市区町村コード</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckCityCode(string id, ref string cityCode)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.CityCode;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(cityCode)) {
                // An empty city code is stored as null.
                cityCode = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref cityCode, 3, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 名称チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="spotName">スポット名称</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckSpotName(string id, ref string spotName)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Name;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(spotName))
            {
                // An empty name is optional for spots and is stored as null.
                spotName = null;
            } else
            {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref spotName, 80, true);
                // WarningResult also sets Code ValidationError, so this test returns the
                // truncation warning to the caller instead of turning it into plain success.
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 読みチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="spotYomi">スポット読み</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckSpotYomi(string id, ref string spotYomi)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Yomi;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(spotYomi)) {
                // An empty reading is stored as null.
                spotYomi = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref spotYomi, 140, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 郵便番号チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="zipCode">郵便番号</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckZipCode(string id, ref string zipCode)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.ZipCode;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(zipCode)) {
                // An empty zip code is stored as null.
                zipCode = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref zipCode, 8, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 書式チェック
                tempResult = CheckRegexFormat(id, contentName, zipCode, @"^([0-9]|-)*$");
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 住所チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="address">住所</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckAddress(string id, ref string address)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Address;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(address)) {
                // An empty address is stored as null.
                address = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref address, 128, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 電話番号チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="telephoneNumber">電話番号</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckTelephoneNumber(string id, ref string telephoneNumber)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Tel;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(telephoneNumber)) {
                // An empty telephone number is stored as null.
                telephoneNumber = null;
            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref telephoneNumber, 14, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 書式チェック
                tempResult = CheckRegexFormat(id, contentName, telephoneNumber, @"^([0-9]|-)*$");
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// メモチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="spotMemo">スポットメモ</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckSpotMemo(string id, ref string spotMemo)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Memo;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(spotMemo)) {
                // An empty memo is stored as null.
                spotMemo = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref spotMemo, 2000, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// URLチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="spotUrl">スポットURL</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckSpotUrl(string id, ref string spotUrl)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Url;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(spotUrl)) {
                // An empty URL is stored as null and skips the scheme and format checks.
                spotUrl = null;

            } else {
                MFBookmarkResult tempResult = null;

                // httpから始まらない場合はhttp:を付与
                if (!(spotUrl.StartsWith("http://") || spotUrl.StartsWith("https://")))
                {
                    spotUrl = "http://" + spotUrl;
                }

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref spotUrl, 2048, true);
                // A truncation warning also has Code ValidationError, so a truncated URL returns
                // here with the warning and the format check below is not run on it.
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 書式チェック
                tempResult = CheckRegexFormat(id, contentName, spotUrl, @"\Ahttps?://[-_.!~*'()a-zA-Z0-9;/?:@&=+$,%#]+\z");
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// ジャンル名チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="genreName">ジャンル名</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckGenreName(string id, ref string genreName)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.GenreName;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(genreName)) {
                // An empty genre name is stored as null.
                genreName = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref genreName, 100, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// スポットコードチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="spotCode">スポットコード</param>
		/// <param name="groupCode">グループコード</param>
		/// <param name="chainCode">チェーンコード</param>
		/// <param name="recordSeq">レコードシーケンス</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckSpotCode(string id, string spotCode, ref int? groupCode, ref int? chainCode, ref int? recordSeq)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.SpotCode;

            // null/空文字列チェック
            if (String.IsNullOrEmpty(spotCode)) {
                // Without a spot code, the three codes are kept only when all of them are present.
                // For example, group 5, chain null and sequence 3 become null, null, null. With a
                // non-empty spot code nothing is changed.
                if(groupCode == null || chainCode == null || recordSeq == null) {
                    groupCode = null;
                    chainCode = null;
                    recordSeq = null;
                }
            }

            // Always succeeds; this checker only normalizes the codes.
            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// フォルダタイプチェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="folderType">フォルダタイプ</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckFolderType(string id, ref string folderType)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Type;

            // null/空文字列チェック(NULLセット)
            if (string.IsNullOrEmpty(folderType)) {
                // An empty folder type is stored as null.
                folderType = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref folderType, 1, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 値の範囲チェック
                tempResult = CheckRangeEnum<MFBookmarkCommon.FolderType>(id, contentName, folderType);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// フォルダ名称チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="folderName">フォルダ名称</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckFolderName(string id, ref string folderName)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Name;

            // null/空文字列チェック
            if (String.IsNullOrEmpty(folderName)) {
                // A folder name is mandatory; null and empty both fail.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref folderName, 80, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 経路名称チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="routeName">経路名称</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckRouteName(string id, ref string routeName)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Name;

            // null/空文字列チェック
            if (String.IsNullOrEmpty(routeName)) {
                // A route name is mandatory; null and empty both fail.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref routeName, 100, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 備考チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="routeMemo">経路備考</param>
		/// <returns>バリデーション結果</returns>
        public static MFBookmarkResult CheckRouteMemo(string id, ref string routeMemo)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Memo;

            // null/空文字列チェック(NULLセット)
            if (String.IsNullOrEmpty(routeMemo)) {
                // An empty route memo is stored as null.
                routeMemo = null;

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てあり/なし)
                tempResult = CheckMaxLength(id, contentName, ref routeMemo, 1000, true);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 経路種別チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="routeWay">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckRouteWay(string id, string routeWay)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Way;

            // null/空文字列チェック
            if (string.IsNullOrEmpty(routeWay)) {
                // The way is mandatory because several later condition checks depend on its value.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);

            } else {
                MFBookmarkResult tempResult = null;

                // 最大文字数チェック(切り捨てなし)
                tempResult = CheckMaxLength(id, contentName, ref routeWay, 10, false);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }

                // 値の範囲チェック
                if (!MFBookmarkRouteCondition.Way.Contains(routeWay)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.RangeCheckError);
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 出発時刻チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="departureTime">出発時刻</param>
		/// <param name="action">API実施アクション（登録/更新/置き換え）</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckDepartureTime(string id, ref string departureTime, MFBookmarkCommon.ApiAction action)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.DepartureTime;

            // 登録の場合は常にNULLセットを行う
            if (action == MFBookmarkCommon.ApiAction.Insert) {
                // Registration never keeps a supplied departure time. Update and replace pass it
                // through unchanged, and the check always succeeds.
                departureTime = null;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 条件06チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="tollway">有料道路利用優先</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckTollway(string id, int? tollway)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Tollway;

            // nullチェック
            if (tollway == null) {
                // The toll-road condition is required regardless of way.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
			}
			
            // 値の範囲チェック
            MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.UsePriority>(id, contentName, (int)tollway);
            if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                return tempResult;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 条件09チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="priority">優先条件</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckPriority(string id, int? priority)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Priority;

            // nullチェック
            if (priority == null) {
                // The priority condition is always required.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
			}
			
            // 値の範囲チェック
            MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.Priority>(id, contentName, (int)priority);
            if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                return tempResult;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 条件10チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="ferries">フェリー利用優先</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckFerries(string id, int? ferries)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Freeies;

            // nullチェック
            if (ferries == null) {
                // The ferry condition is always required.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
			}
			
            // 値の範囲チェック
            MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.UsePriority>(id, contentName, (int)ferries);
            if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                return tempResult;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 条件11チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="carType">車種</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckCarType(string id, int? carType, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.CarType;

            if (carType == null) {
                // A missing car type is an error for every way other than "walk". A null way also
                // counts as not walking, though CheckRouteItem has already rejected a null way.
                if (!IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
				}
				
            } else {
                // A present car type is range-checked even for "walk".
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.CarType>(id, contentName, (int)carType);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }

            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件15チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="vehicleType">輸送品</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckVehicleType(string id, int? vehicleType, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.VehicleType;

            if (vehicleType == null) {
                // Null is an error only for the "truck" way; other ways may omit the vehicle type.
                if (IsWayTruck(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // A supplied value is checked against VehicleType whatever the way.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.VehicleType>(id, contentName, (int)vehicleType);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件16チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="width">車幅</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckWidth(string id, int? width, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Width;

            if (width == null) {
                // The truck-only requirement is the same as for the vehicle type.
                if (IsWayTruck(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The width must be a defined LargeCarWidth member. Any present value is checked
                // this way, so a width that is not a member fails even for non-truck ways.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.LargeCarWidth>(id, contentName, (int)width);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件17チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="height">車高</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckHeight(string id, int? height, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Height;

            if (height == null) {
                // The height is required only for "truck".
                if (IsWayTruck(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The value must be defined in LargeCarHeight.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.LargeCarHeight>(id, contentName, (int)height);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件18チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="weight">車重</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckWeight(string id, int? weight, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Weight;

            if (weight == null) {
                // The weight is required only for "truck".
                if (IsWayTruck(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The value must be defined in LargeCarWeight.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.LargeCarWeight>(id, contentName, (int)weight);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件19チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="danger">危険物</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckDanger(string id, int? danger, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Danger;

            if (danger == null) {
                // The dangerous-goods condition is required only for "truck".
                if (IsWayTruck(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The value must be defined in MFBookmarkRouteCondition.Danger.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.Danger>(id, contentName, (int)danger);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 条件20チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="smartIc">スマートIC利用</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckSmartIc(string id, int? smartIc, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.SmartIc;

            if (smartIc == null) {
                // Every driving way, including "truck", must supply the smart IC condition; only
                // "walk" may omit it.
                if (!IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The value must be defined in MFBookmarkRouteCondition.SmartIc.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.SmartIc>(id, contentName, (int)smartIc);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
        /// <summary>
        /// 通常速度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="normalSpeed">通常速度</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckNormalSpeed(string id, int? normalSpeed, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.NormalSpeed;

            if (normalSpeed == null) {
                // The normal speed is required unless the way is "walk".
                if (!IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // Speeds are validated as enum members, not numeric ranges, so only the exact
                // values defined in NormalSpeed pass.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.NormalSpeed>(id, contentName, (int)normalSpeed);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 高速走行速度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="highwaySpeed">高速走行速度</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckHighwaySpeed(string id, int? highwaySpeed, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.HighwaySpeed;

            if (highwaySpeed == null) {
                // The highway speed is required unless the way is "walk".
                if (!IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
				}
            } else {
                // The value must be a member of HighwaySpeed.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.HighwaySpeed>(id, contentName, (int)highwaySpeed);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 有料道路速度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="tollwaySpeed">有料道路速度</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckTollwaySpeed(string id, int? tollwaySpeed, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Tollway;

            if (tollwaySpeed == null) {
                // The toll-road speed is required unless the way is "walk".
                if (!IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // The value must be a member of TollwaySpeed. Errors are reported under
                // ContentName.Tollway.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.TollwaySpeed>(id, contentName, (int)tollwaySpeed);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }
		
		/// <summary>
        /// 徒歩速度チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="walkSpeed">徒歩速度</param>
		/// <param name="way">経路種別</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckWalkSpeed(string id, int? walkSpeed, string way)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.WalkSpeed;

            if (walkSpeed == null) {
                // This is the inverse of the driving speeds: only "walk" requires a walk speed.
                if (IsWayWalk(way)) {
                    return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
                }
            } else {
                // A present walk speed is checked against WalkSpeed for any way.
                MFBookmarkResult tempResult = CheckRangeEnum<MFBookmarkRouteCondition.WalkSpeed>(id, contentName, (int)walkSpeed);
                if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                    return tempResult;
                }
            }
            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 経路経由地チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="routePointList">経路経由地</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckRoutePointList(string id, MFBookmarkRoutePointList routePointList)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.RoutePoints;

            // nullチェック
            if (routePointList == null)
            {
                // A missing list is a NullCheckError. CheckRouteItem relies on this before it
                // iterates the points.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
            }

            // 値の範囲チェック
            MFBookmarkResult tempResult = CheckRangeNumeric(id, contentName, routePointList.Count, 2d, 7d);
            if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError)
            {
                return tempResult;
            }

            return SuccessResult(id, contentName);
        }

		/// <summary>
        /// 順序チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="order">順序</param>
		/// <returns>バリデーション結果</returns>
        internal static MFBookmarkResult CheckOrder(string id, int? order)
        {
            MFBookmarkValidationResult.ContentName contentName = MFBookmarkValidationResult.ContentName.Order;
            if (order == null) {
                // Every route point needs an order.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.NullCheckError);
            }

            // 値の範囲チェック
            MFBookmarkResult tempResult = CheckRangeNumeric(id, contentName, (int)order, 0d, 6d);
            if (tempResult.Code == MFBookmarkCommon.ErrorCode.ValidationError) {
                return tempResult;
            }

            return SuccessResult(id, contentName);
        }

        /// <summary>
        /// 経路種別が徒歩かどうか
        /// </summary>
		/// <param name="way">経路種別</param>
        /// <returns>徒歩の場合true</returns>
        private static bool IsWayWalk(string way) {
            // The literal goes first so a null way returns false instead of throwing. The
            // comparison is ordinal and case-sensitive.
            return "walk".Equals(way);
        }

        /// <summary>
        /// 経路種別がトラックかどうか
        /// </summary>
		/// <param name="way">経路種別</param>
        /// <returns>トラックの場合true</returns>
        private static bool IsWayTruck(string way) {
            // Same null-tolerant, case-sensitive comparison as IsWayWalk, against "truck".
            return "truck".Equals(way);
        }

        /// <summary>
        /// 成功戻り値の生成
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
        /// <returns>バリデーション結果</returns>
        private static MFBookmarkResult SuccessResult(string id, MFBookmarkValidationResult.ContentName contentName) {
            // The only result with Code None. It records which field passed and under which
            // bookmark ID.
            return new MFBookmarkResult
                {
                    IsSuccess = true,
                    Code = MFBookmarkCommon.ErrorCode.None,
                    ErrorReason = null,
                    ValidationResultContent = contentName,
                    ValidationResultStatus = MFBookmarkValidationResult.Status.Success,
                    Id = id
                };
        }

        /// <summary>
        /// 警告戻り値の生成
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="status">警告のステータス</param>
        /// <returns>バリデーション結果</returns>
        private static MFBookmarkResult WarningResult(string id, MFBookmarkValidationResult.ContentName contentName, MFBookmarkValidationResult.Status status) {
            // The result is successful but still carries Code ValidationError. Field checkers test
            // Code, so they pass warnings up instead of swallowing them, while the item checks
            // tell warnings apart by IsSuccess and the status.
            return new MFBookmarkResult
            {
                IsSuccess = true,
                Code = MFBookmarkCommon.ErrorCode.ValidationError,
                ErrorReason = null,
                ValidationResultContent = contentName,
                ValidationResultStatus = status,
                Id = id
            };
        }
		
		/// <summary>
        /// エラー戻り値の生成
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="status">エラーのステータス</param>
        /// <returns>バリデーション結果</returns>
        private static MFBookmarkResult ErrorResult(string id, MFBookmarkValidationResult.ContentName contentName, MFBookmarkValidationResult.Status status) {
            // The only factory with IsSuccess false, which is what makes the item checks stop and
            // return immediately.
            return new MFBookmarkResult
            {
                IsSuccess = false,
                Code = MFBookmarkCommon.ErrorCode.ValidationError,
                ErrorReason = null,
                ValidationResultContent = contentName,
                ValidationResultStatus = status,
                Id = id
            };
        }

        /// <summary>
        /// 最大文字数チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="contentItem">チェック対象のパラメータ</param>
		/// <param name="maxLength">最大文字数</param>
		/// <param name="truncate">切り捨てフラグ</param>
		/// <returns>バリデーション結果</returns>
        private static MFBookmarkResult CheckMaxLength(string id, MFBookmarkValidationResult.ContentName contentName, ref string contentItem, int maxLength, bool truncate)
        {
            // 最大文字数エラーチェック (切り捨て：あり/なし)
            if (contentItem.Length > maxLength)
            {
                // Truncating fields are shortened to their first maxLength UTF-16 code units, for
                // example 2050 characters become 2048. Non-truncating fields fail instead.
                if (truncate)
                {
                    // The ref parameter lets the shortened text reach the checker's local
                    // variable, which the item check then copies back.
                    contentItem = contentItem.Substring(subStringStartPos, maxLength);
                    return WarningResult(id, contentName, MFBookmarkValidationResult.Status.LengthCheckWarning);
                }
                // Reached only when truncation is off; the caller's value stays unchanged.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.LengthCheckError);
            }
            // A length exactly equal to maxLength passes. Callers call this only after excluding
            // null and empty strings, which is why Length is read without a null test.
            return SuccessResult(id, contentName);
        }

        /// <summary>
        /// 書式チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="contentItem">チェック対象のパラメータ</param>
		/// <param name="regexPattern">正規表現条件</param>
		/// <returns>バリデーション結果</returns>
        private static MFBookmarkResult CheckRegexFormat(string id, MFBookmarkValidationResult.ContentName contentName, string contentItem, string regexPattern)
        {
            // 書式エラーチェック
            if (!Regex.IsMatch(contentItem, regexPattern))
            {
                // Regex.IsMatch is called with the pattern string on each check. A mismatch is
                // always reported as FormatCheckError.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.FormatCheckError);
            }
            return SuccessResult(id, contentName);
        }

        /// <summary>
        /// 値の範囲チェック
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="contentItem">チェック対象のパラメータ</param>
		/// <param name="min">最小値</param>
		/// <param name="max">最大値</param>
		/// <returns>バリデーション結果</returns>
        private static MFBookmarkResult CheckRangeNumeric(string id, MFBookmarkValidationResult.ContentName contentName, double contentItem, double min, double max)
        {
            // 数値の範囲エラーチェック
            if ((contentItem < min) || (contentItem > max))
            {
                // Both bounds are inclusive, and integer inputs are compared after widening to
                // double.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.RangeCheckError);
            }
            return SuccessResult(id, contentName);
        }

        /// <summary>
        /// 値の範囲チェック(Enum定義内)
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="contentItem">チェック対象のパラメータ</param>
        /// <typeparam name="T">対象Enum</typeparam>
        /// <returns>バリデーション結果</returns>
        private static MFBookmarkResult CheckRangeEnum<T>(string id, MFBookmarkValidationResult.ContentName contentName, int contentItem)
        {
            // Enum.IsDefined accepts only values equal to a declared member of T, so gaps and
            // combinations between members fail as RangeCheckError.
            if (!Enum.IsDefined(typeof(T), contentItem))
            {
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.RangeCheckError);
            }
            return SuccessResult(id, contentName);
        }

        /// <summary>
        /// 値の範囲チェック(Enum定義内)
        /// </summary>
		/// <param name="id">ブックマークID</param>
		/// <param name="contentName">チェック対象のコンテンツ</param>
		/// <param name="contentItem">チェック対象のパラメータ</param>
        /// <typeparam name="T">対象Enum</typeparam>
        /// <returns>バリデーション結果</returns>
        private static MFBookmarkResult CheckRangeEnum<T>(string id, MFBookmarkValidationResult.ContentName contentName, string contentItem)
        {
            int convertedContentItem;
            try
            {
                // Base-10 parsing of a non-numeric string throws FormatException, which is caught
                // below. The only caller in this file passes at most one character, so overflow
                // cannot occur.
                convertedContentItem = Convert.ToInt32(contentItem, 10);  //string to int
            }
            catch (FormatException)
            {
                // A parse failure is reported as a range error to match the enum check, not as
                // FormatCheckError.
                return ErrorResult(id, contentName, MFBookmarkValidationResult.Status.RangeCheckError);
            }
            // Delegates to the int overload, so string and int inputs follow the same
            // enum-membership rule.
            return CheckRangeEnum<T>(id, contentName, convertedContentItem);
        }
    }
}
