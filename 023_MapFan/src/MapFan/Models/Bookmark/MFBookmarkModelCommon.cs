using System;
using LibBizBookmark;
using LibMapFanSdk.RouteSearch;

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
				case MFBookmarkRouteCondition.UsePriority.MFxFullDifferentialRoute:
					return MFXUseLevel.MFxFullDifferentialRoute;
				case MFBookmarkRouteCondition.UsePriority.MFxSecondDifferentialRoute:
					return MFXUseLevel.MFxSecondDifferentialRoute;
				case MFBookmarkRouteCondition.UsePriority.MFxRouteUpdateSection:
					return MFXUseLevel.MFxRouteUpdateSection;
				case MFBookmarkRouteCondition.UsePriority.MFxRouteUpdateSectionAndRouteUpdateLink:
					return MFXUseLevel.MFxRouteUpdateSectionAndRouteUpdateLink;
				}
			}

			// Null and unknown values both become full-differential. Saving that back stores its
			// number, not null.
			return MFXUseLevel.MFxFullDifferentialRoute;
		}

		/// <summary>
		/// MFXUseLevelの値を永続データ層のusePriorityの値に変換します
		/// </summary>
		/// <returns>永続データ層の型</returns>
		/// <param name="useLevel">MFX UseLevel型</param>
		public static int ConvertUsePriorityFromMFX(MFXUseLevel useLevel)
		{
			// This is the inverse of ConvertUsePriorityToMFX. Any SDK level not listed is stored
			// as full-differential.
			switch(useLevel){
			case MFXUseLevel.MFxFullDifferentialRoute:
				return (int)MFBookmarkRouteCondition.UsePriority.MFxFullDifferentialRoute;
			case MFXUseLevel.MFxSecondDifferentialRoute:
				return (int)MFBookmarkRouteCondition.UsePriority.MFxSecondDifferentialRoute;
			case MFXUseLevel.MFxRouteUpdateSection:
				return (int)MFBookmarkRouteCondition.UsePriority.MFxRouteUpdateSection;
			case MFXUseLevel.MFxRouteUpdateSectionAndRouteUpdateLink:
				return (int)MFBookmarkRouteCondition.UsePriority.MFxRouteUpdateSectionAndRouteUpdateLink;
			default:
				return (int)MFBookmarkRouteCondition.UsePriority.MFxFullDifferentialRoute;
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
				// The pairing goes by position, not by name: Min is UnderToll, Middle is NoToll
				// and Max is TollPreference. ConvertPriorityFromMFX must change with it.
				switch((MFBookmarkRouteCondition.Priority)priority.Value){
				case MFBookmarkRouteCondition.Priority.Min:
					return MFXSearchPriority.UnderToll;
				case MFBookmarkRouteCondition.Priority.Middle:
					return MFXSearchPriority.NoToll;
				case MFBookmarkRouteCondition.Priority.Max:
					return MFXSearchPriority.TollPreference;
				case MFBookmarkRouteCondition.Priority.Distance:
					return MFXSearchPriority.Distance;
				case MFBookmarkRouteCondition.Priority.Average:
					return MFXSearchPriority.Average;
				}
			}

			// A null or unknown priority falls back to UnderToll, which is stored again as Min.
			return MFXSearchPriority.UnderToll;
		}

		/// <summary>
		/// MFXの優先度を永続的データ層の優先度に変換します
		/// </summary>
		/// <returns>永続的データ層の優先度</returns>
		/// <param name="priority">MFXの優先度</param>
		public static int ConvertPriorityFromMFX(MFXSearchPriority priority)
		{
			switch(priority){
			case MFXSearchPriority.UnderToll:
				return (int)MFBookmarkRouteCondition.Priority.Min;
			case MFXSearchPriority.NoToll:
				return (int)MFBookmarkRouteCondition.Priority.Middle;
			case MFXSearchPriority.TollPreference:
				return (int)MFBookmarkRouteCondition.Priority.Max;
			case MFXSearchPriority.Distance:
				return (int)MFBookmarkRouteCondition.Priority.Distance;
			case MFXSearchPriority.Average:
				return (int)MFBookmarkRouteCondition.Priority.Average;
			// Any other SDK priority is stored as Min, the same fallback as the reverse direction.
			default:
				return (int)MFBookmarkRouteCondition.Priority.Min;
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
				// Stored Truck pairs with the SDK's Track member. A null or unknown type means no
				// regulation.
				switch((MFBookmarkRouteCondition.VehicleType)vehicletype.Value){
				case MFBookmarkRouteCondition.VehicleType.Nomal:
					return MFXRegulationCarType.NoRegulation;
				case MFBookmarkRouteCondition.VehicleType.MediuemTruck:
					return MFXRegulationCarType.MediuemTruck;
				case MFBookmarkRouteCondition.VehicleType.Truck:
					return MFXRegulationCarType.Track;
				case MFBookmarkRouteCondition.VehicleType.Motorcycle:
					return MFXRegulationCarType.Motorcycle;
				}
			}

			return MFXRegulationCarType.NoRegulation;
		}

		/// <summary>
		/// Convert vehicle type from MFX.
		/// </summary>
		/// <returns>The convert vehicle type from MFXR egulation car type.</returns>
		/// <param name="regulationCarType">Regulation car type.</param>
		public static int ConvertVehicleTypeFromMFX(MFXRegulationCarType regulationCarType)
		{
			// NoRegulation has no case of its own, so it and any other value fall to the default
			// and are stored as Nomal.
			switch(regulationCarType){
			case MFXRegulationCarType.MediuemTruck:
				return (int)MFBookmarkRouteCondition.VehicleType.MediuemTruck;
			case MFXRegulationCarType.Track:
				return (int)MFBookmarkRouteCondition.VehicleType.Truck;
			case MFXRegulationCarType.Motorcycle:
				return (int)MFBookmarkRouteCondition.VehicleType.Motorcycle;
			default:
				return (int)MFBookmarkRouteCondition.VehicleType.Nomal;
			}
		}
	}
}
