using System;
using LibBizBookmark;
using LibMapFanSdk.RouteSearch;
using LibLanvaRexSdk.RouteSearch;

namespace MapFan.Models.Bookmark
{
	/// <summary>
	/// プレゼンテーション層 共通モデル
	/// </summary>
	public class MFBookmarkModelCommon
	{
		/// <summary>
		/// デフォルトの平均速度（一般道）
		/// </summary>
		public const int RouteNomarlSpeedDefault = 30;

		/// <summary>
		/// デフォルトの平均速度（高速道路）
		/// </summary>
		public const int RouteHighwaySpeedDefault = 80;

		/// <summary>
		/// デフォルトの平均速度（有料道路）
		/// </summary>
		public const int RouteTollwaySpeedDefault = 50;

		/// <summary>
		/// デフォルトの歩行速度
		/// </summary>
		public const int RouteWalkSpeedDefault = 4;

		/// <summary>
		/// プレゼンテーションレイヤーモデルに情報を変換
		///
		/// <para>型nullableから型int型に変換する</para>
		/// </summary>
		/// <returns>The from nullable.</returns>
		/// <param name="value">パラメータ</param>
		/// <param name="defalutValue">デフォルト値</param>
		public static T ConvertFromNullable<T>(T? value, T defalutValue) where T : struct
		{
			// A null value becomes defalutValue. Callers pass -1, so "not stored" can live in a
			// plain int property and come back as null through ConvertToNullable.
			if(null == value) return defalutValue;
			return value.Value;
		}

		/// <summary>
		/// 永続的データ層に情報を変換
		///
		/// <para>プレゼンテーションレイヤーの型intから、永続的データ層nullable型に変換する</para>
		///
		/// <para>値がデフォールト値の場合は、nullを返します</para>
		/// </summary>
		/// <returns>The to nullable.</returns>
		/// <param name="value">パラメータ</param>
		/// <param name="defalutValue">デフォルト値</param>
		public static T? ConvertToNullable<T>(T value, T defalutValue) where T : struct
		{
			// This is the reverse of ConvertFromNullable: a value equal to defalutValue is written
			// as null. For example, ConvertToNullable(-1, -1) gives null and ConvertToNullable(30,
			// -1) gives 30.
			if(value.Equals(defalutValue)) return null;
			return value;
		}

		/// <summary>
		/// 永続的データ層のusePriorityの値をMFXUseLevel型に変換します
		/// </summary>
		/// <returns>MFX UseLevel 型</returns>
		/// <param name="usePriority">永続的データ層のusePriority値</param>
		public static MFXUseLevel ConvertUsePriorityToMFX(int? usePriority)
		{
			if (null != usePriority){
				// The int is cast to the enum without a range check, so a number with no matching
				// member reaches no case and drops to the fallback below.
				switch((MFBookmarkRouteCondition.UsePriority)usePriority.Value){
				case MFBookmarkRouteCondition.UsePriority.Normal:
					return MFXUseLevel.Normal;
				case MFBookmarkRouteCondition.UsePriority.Prior:
					return MFXUseLevel.Prior;
				case MFBookmarkRouteCondition.UsePriority.NoPrior:
					return MFXUseLevel.NoPrior;
				case MFBookmarkRouteCondition.UsePriority.Avoid:
					return MFXUseLevel.Avoid;
				}
			}

			// Null and unknown values both become Normal. Saving that back stores its
			// number, not null.
			return MFXUseLevel.Normal;
		}

		/// <summary>
		/// MFXUseLevelの値を永続データ層のusePriorityの値に変換します
		/// </summary>
		/// <returns>永続データ層の型</returns>
		/// <param name="useLevel">MFX UseLevel型</param>
		public static int ConvertUsePriorityFromMFX(MFXUseLevel useLevel)
		{
			// This is the inverse of ConvertUsePriorityToMFX. Any SDK level not listed is stored
			// as Normal.
			switch(useLevel){
			case MFXUseLevel.Normal:
				return (int)MFBookmarkRouteCondition.UsePriority.Normal;
			case MFXUseLevel.Prior:
				return (int)MFBookmarkRouteCondition.UsePriority.Prior;
			case MFXUseLevel.NoPrior:
				return (int)MFBookmarkRouteCondition.UsePriority.NoPrior;
			case MFXUseLevel.Avoid:
				return (int)MFBookmarkRouteCondition.UsePriority.Avoid;
			default:
				return (int)MFBookmarkRouteCondition.UsePriority.Normal;
			}
		}

		/// <summary>
		/// 永続的データ層の優先度をMFXの優先度に変換します
		/// </summary>
		/// <returns>MFXの優先度</returns>
		/// <param name="priority">優先度</param>
		public static MFXSearchPriority ConvertPriorityToMFX(int? priority)
		{
			if(null != priority){
				// Each stored priority pairs with the SDK priority of the same meaning.
				// ConvertPriorityFromMFX must change with it.
				switch((MFBookmarkRouteCondition.Priority)priority.Value){
				case MFBookmarkRouteCondition.Priority.Normal:
					return MFXSearchPriority.Standard;
				case MFBookmarkRouteCondition.Priority.Straight:
					return MFXSearchPriority.Straight;
				case MFBookmarkRouteCondition.Priority.Width:
					return MFXSearchPriority.Width;
				case MFBookmarkRouteCondition.Priority.Distance:
					return MFXSearchPriority.Distance;
				case MFBookmarkRouteCondition.Priority.Walk:
					return MFXSearchPriority.Walk;
				}
			}

			// A null or unknown priority falls back to Standard, which is stored again as Normal.
			return MFXSearchPriority.Standard;
		}

		/// <summary>
		/// MFXの優先度を永続的データ層の優先度に変換します
		/// </summary>
		/// <returns>永続的データ層の優先度</returns>
		/// <param name="priority">MFXの優先度</param>
		public static int ConvertPriorityFromMFX(MFXSearchPriority priority)
		{
			switch(priority){
			case MFXSearchPriority.Standard:
				return (int)MFBookmarkRouteCondition.Priority.Normal;
			case MFXSearchPriority.Straight:
				return (int)MFBookmarkRouteCondition.Priority.Straight;
			case MFXSearchPriority.Width:
				return (int)MFBookmarkRouteCondition.Priority.Width;
			case MFXSearchPriority.Distance:
				return (int)MFBookmarkRouteCondition.Priority.Distance;
			case MFXSearchPriority.Walk:
				return (int)MFBookmarkRouteCondition.Priority.Walk;
			// Any other SDK priority is stored as Normal, the same fallback as the reverse direction.
			default:
				return (int)MFBookmarkRouteCondition.Priority.Normal;
			}
		}

		/// <summary>
		/// Convert vehicle type to MFX.
		/// </summary>
		/// <returns>The convert vehicle type to MFXR egulation car type.</returns>
		/// <param name="vehicletype">Vehicletype.</param>
		public static MFXRegulationCarType ConvertVehicleTypeToMFX(int? vehicletype)
		{
			if(null != vehicletype){
				// A null or unknown type means no regulation.
				switch((MFBookmarkRouteCondition.VehicleType)vehicletype.Value){
				case MFBookmarkRouteCondition.VehicleType.Unspecified:
					return MFXRegulationCarType.None;
				case MFBookmarkRouteCondition.VehicleType.Large:
					return MFXRegulationCarType.CarOfLarge;
				case MFBookmarkRouteCondition.VehicleType.Freight:
					return MFXRegulationCarType.FreightOfLarge;
				case MFBookmarkRouteCondition.VehicleType.Specialparticular:
					return MFXRegulationCarType.SpecialparticularOfLarge;
				}
			}

			return MFXRegulationCarType.None;
		}

		/// <summary>
		/// Convert vehicle type from MFX.
		/// </summary>
		/// <returns>The convert vehicle type from MFXR egulation car type.</returns>
		/// <param name="regulationCarType">Regulation car type.</param>
		public static int ConvertVehicleTypeFromMFX(MFXRegulationCarType regulationCarType)
		{
			// None has no case of its own, so it and any other value fall to the default
			// and are stored as Unspecified.
			switch(regulationCarType){
			case MFXRegulationCarType.CarOfLarge:
				return (int)MFBookmarkRouteCondition.VehicleType.Large;
			case MFXRegulationCarType.FreightOfLarge:
				return (int)MFBookmarkRouteCondition.VehicleType.Freight;
			case MFXRegulationCarType.SpecialparticularOfLarge:
				return (int)MFBookmarkRouteCondition.VehicleType.Specialparticular;
			default:
				return (int)MFBookmarkRouteCondition.VehicleType.Unspecified;
			}
		}
	}
}
