/*
 * Translates route-guidance values between the enumeration types of the native Smartdk Android
 * binding and this library's MFX-prefixed types, in both directions. It uses stateless static
 * methods that can be called in any order. Each single-value converter sets a placeholder result
 * and then walks an if/else chain of equality tests that pairs each member with its same-named
 * counterpart. Any value that chain does not list throws ArgumentOutOfRangeException, so the
 * placeholder is never returned unless a branch sets it again. Two list helpers build on this: one
 * wraps each native direction name in a new MFXDirectionName, and the other passes each lane
 * direction through the single-value lane converter.
 */
using System;
using JP.Garbevia.Mapfan.Smartdk.Android.Route;
using static JP.Garbevia.Mapfan.Smartdk.Android.Route.Guide;
using System.Collections.Generic;
using Java.Util;
using Android.Util;
using LibLanvaRexSdk;

namespace LibMapFanSdk.RouteGuide
{
	/// <summary>
	/// ﾙｰﾄ案内用ユーティリティクラス。
	/// </summary>
	internal class MFXRouteGuideUtil
	{
		/// <summary>
		/// 案内言語区分を変換します。
		/// </summary>
		/// <returns>変換した案内言語区分。</returns>
		/// <param name="guideLanguage">案内言語区分。</param>
		public static MFXGuideLanguage ConvertGuideLanguageFromNative(GuideLanguage guideLanguage)
		{
			// Only Japanese and English are recognised. The Ja placeholder is overwritten on every
			// path that returns and is abandoned on the path that throws. For example,
			// GuideLanguage.En fails the first test, matches the second and returns
			// MFXGuideLanguage.En, while any third language goes to the else branch.
			MFXGuideLanguage dest = MFXGuideLanguage.Ja;
			if (guideLanguage == GuideLanguage.Ja) {
				dest = MFXGuideLanguage.Ja;
			} else if (guideLanguage == GuideLanguage.En) {
				dest = MFXGuideLanguage.En;
			} else {
				// The single string argument of ArgumentOutOfRangeException is its paramName.
				// Callers that catch it find the rejected value's text in ParamName rather than in
				// a custom message, and every converter in this class throws the same way.
				throw new ArgumentOutOfRangeException (guideLanguage.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 案内言語区分を変換します。
		/// </summary>
		/// <returns>変換した案内言語区分。</returns>
		/// <param name="mfxGuideLanguage">案内言語区分。</param>
		public static GuideLanguage ConvertGuideLanguageToNative(MFXGuideLanguage mfxGuideLanguage)
		{
			// Unlike the other converters, this one uses null rather than a member as its
			// placeholder, which is possible only because GuideLanguage is a reference type. The
			// null is never returned, because an MFXGuideLanguage other than Ja or En throws
			// before the return.
			GuideLanguage dest = null;
			if (mfxGuideLanguage == MFXGuideLanguage.Ja) {
				dest = GuideLanguage.Ja;
			} else if (mfxGuideLanguage == MFXGuideLanguage.En) {
				dest = GuideLanguage.En;
			} else {
				throw new ArgumentOutOfRangeException (mfxGuideLanguage.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// ｶﾞｲﾄﾞ看板色を変換します。
		/// </summary>
		/// <returns>変換したｶﾞｲﾄﾞ看板色。</returns>
		/// <param name="boardColor">ｶﾞｲﾄﾞ看板色。</param>
		public static MFXBoardColor ConvertBoardColorFromNative(BoardColor boardColor)
		{
			// Only the two colours Blue and Green are recognised. The Blue placeholder is replaced
			// on every path that returns, so a native colour outside these two throws instead of
			// turning into Blue. A new colour needs a branch here and a matching branch in
			// ConvertBoardColorToNative to keep the two methods inverse.
			MFXBoardColor dest = MFXBoardColor.Blue;
			if (boardColor == BoardColor.Blue) {
				dest = MFXBoardColor.Blue;
			} else if (boardColor == BoardColor.Green) {
				dest = MFXBoardColor.Green;
			} else {
				throw new ArgumentOutOfRangeException (boardColor.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// ｶﾞｲﾄﾞ看板色を変換します。
		/// </summary>
		/// <returns>変換したｶﾞｲﾄﾞ看板色。</returns>
		/// <param name="mfxBoardColor">ｶﾞｲﾄﾞ看板色。</param>
		public static BoardColor ConvertBoardColorToNative(MFXBoardColor mfxBoardColor)
		{
			// This reverses ConvertBoardColorFromNative: Blue maps to BoardColor.Blue, Green maps
			// to BoardColor.Green, and any other value throws. A round trip through both methods
			// therefore returns the starting colour for the two supported values.
			BoardColor dest = BoardColor.Blue;
			if (mfxBoardColor == MFXBoardColor.Blue) {
				dest = BoardColor.Blue;
			} else if (mfxBoardColor == MFXBoardColor.Green) {
				dest = BoardColor.Green;
			} else {
				throw new ArgumentOutOfRangeException (mfxBoardColor.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// ｶﾞｲﾄﾞ音声種別を変換します。
		/// </summary>
		/// <returns>変換したｶﾞｲﾄﾞ音声種別。</returns>
		/// <param name="guideVoiceType">ｶﾞｲﾄﾞ音声種別。</param>
		public static MFXGuideVoiceType ConvertGuideVoiceTypeFromNative(GuideVoiceType guideVoiceType)
		{
			// A linear chain of equality tests, ordered mostly alphabetically, maps each native
			// voice type to the MFX member of the same name. The number of comparisons grows with
			// a value's position: Via is matched only after every earlier test fails. A value the
			// chain does not list, including one added to the native type later, throws
			// ArgumentOutOfRangeException rather than being mapped to the Ahead placeholder.
			MFXGuideVoiceType dest = MFXGuideVoiceType.Ahead;
			if (guideVoiceType == GuideVoiceType.Ahead) {
				dest = MFXGuideVoiceType.Ahead;
			} else if (guideVoiceType == GuideVoiceType.AlongTheRoad) {
				dest = MFXGuideVoiceType.AlongTheRoad;
			} else if (guideVoiceType == GuideVoiceType.BackLeft) {
				dest = MFXGuideVoiceType.BackLeft;
			} else if (guideVoiceType == GuideVoiceType.BackRight) {
				dest = MFXGuideVoiceType.BackRight;
			} else if (guideVoiceType == GuideVoiceType.Continuity) {
				dest = MFXGuideVoiceType.Continuity;
			} else if (guideVoiceType == GuideVoiceType.ContinuityShortly) {
				dest = MFXGuideVoiceType.ContinuityShortly;
			} else if (guideVoiceType == GuideVoiceType.DedicatedLeftLane) {
				dest = MFXGuideVoiceType.DedicatedLeftLane;
			} else if (guideVoiceType == GuideVoiceType.DedicatedRightAndLeftLane) {
				dest = MFXGuideVoiceType.DedicatedRightAndLeftLane;
			} else if (guideVoiceType == GuideVoiceType.DedicatedRightLane) {
				dest = MFXGuideVoiceType.DedicatedRightLane;
			} else if (guideVoiceType == GuideVoiceType.DiagonalLeft) {
				dest = MFXGuideVoiceType.DiagonalLeft;
			} else if (guideVoiceType == GuideVoiceType.DiagonalLeftEnter) {
				dest = MFXGuideVoiceType.DiagonalLeftEnter;
			} else if (guideVoiceType == GuideVoiceType.DiagonalLeftExit) {
				dest = MFXGuideVoiceType.DiagonalLeftExit;
			} else if (guideVoiceType == GuideVoiceType.DiagonalRight) {
				dest = MFXGuideVoiceType.DiagonalRight;
			} else if (guideVoiceType == GuideVoiceType.DiagonalRightEnter) {
				dest = MFXGuideVoiceType.DiagonalRightEnter;
			} else if (guideVoiceType == GuideVoiceType.DiagonalRightExit) {
				dest = MFXGuideVoiceType.DiagonalRightExit;
			} else if (guideVoiceType == GuideVoiceType.Enter) {
				dest = MFXGuideVoiceType.Enter;
			} else if (guideVoiceType == GuideVoiceType.ExistsCrossNameYomi) {
				dest = MFXGuideVoiceType.ExistsCrossNameYomi;
			} else if (guideVoiceType == GuideVoiceType.Exit) {
				dest = MFXGuideVoiceType.Exit;
			} else if (guideVoiceType == GuideVoiceType.ExitNum1) {
				// ExitNum1 to ExitNum9 each get their own branch, and nothing is computed from the
				// digit. Any further numbered member would therefore fall through to the throw
				// until a branch is written for it here and in ConvertGuideVoiceTypeToNative.
				dest = MFXGuideVoiceType.ExitNum1;
			} else if (guideVoiceType == GuideVoiceType.ExitNum2) {
				dest = MFXGuideVoiceType.ExitNum2;
			} else if (guideVoiceType == GuideVoiceType.ExitNum3) {
				dest = MFXGuideVoiceType.ExitNum3;
			} else if (guideVoiceType == GuideVoiceType.ExitNum4) {
				dest = MFXGuideVoiceType.ExitNum4;
			} else if (guideVoiceType == GuideVoiceType.ExitNum5) {
				dest = MFXGuideVoiceType.ExitNum5;
			} else if (guideVoiceType == GuideVoiceType.ExitNum6) {
				dest = MFXGuideVoiceType.ExitNum6;
			} else if (guideVoiceType == GuideVoiceType.ExitNum7) {
				dest = MFXGuideVoiceType.ExitNum7;
			} else if (guideVoiceType == GuideVoiceType.ExitNum8) {
				dest = MFXGuideVoiceType.ExitNum8;
			} else if (guideVoiceType == GuideVoiceType.ExitNum9) {
				dest = MFXGuideVoiceType.ExitNum9;
			} else if (guideVoiceType == GuideVoiceType.Jct) {
				dest = MFXGuideVoiceType.Jct;
			} else if (guideVoiceType == GuideVoiceType.Left) {
				dest = MFXGuideVoiceType.Left;
			} else if (guideVoiceType == GuideVoiceType.LeftEnter) {
				dest = MFXGuideVoiceType.LeftEnter;
			} else if (guideVoiceType == GuideVoiceType.LeftExit) {
				dest = MFXGuideVoiceType.LeftExit;
			} else if (guideVoiceType == GuideVoiceType.LongAlongTheRoad) {
				dest = MFXGuideVoiceType.LongAlongTheRoad;
			} else if (guideVoiceType == GuideVoiceType.Offroute) {
				dest = MFXGuideVoiceType.Offroute;
			} else if (guideVoiceType == GuideVoiceType.Pom) {
				dest = MFXGuideVoiceType.Pom;
			} else if (guideVoiceType == GuideVoiceType.Preliminary) {
				dest = MFXGuideVoiceType.Preliminary;
			} else if (guideVoiceType == GuideVoiceType.PreliminaryToll) {
				dest = MFXGuideVoiceType.PreliminaryToll;
			} else if (guideVoiceType == GuideVoiceType.Prior) {
				dest = MFXGuideVoiceType.Prior;
			} else if (guideVoiceType == GuideVoiceType.PriorToll) {
				dest = MFXGuideVoiceType.PriorToll;
			} else if (guideVoiceType == GuideVoiceType.ReachDest) {
				dest = MFXGuideVoiceType.ReachDest;
			} else if (guideVoiceType == GuideVoiceType.ReturnRoute) {
				dest = MFXGuideVoiceType.ReturnRoute;
			} else if (guideVoiceType == GuideVoiceType.Right) {
				dest = MFXGuideVoiceType.Right;
			} else if (guideVoiceType == GuideVoiceType.RightEnter) {
				dest = MFXGuideVoiceType.RightEnter;
			} else if (guideVoiceType == GuideVoiceType.RightExit) {
				dest = MFXGuideVoiceType.RightExit;
			} else if (guideVoiceType == GuideVoiceType.RoundAbout) {
				dest = MFXGuideVoiceType.RoundAbout;
			} else if (guideVoiceType == GuideVoiceType.Shortly) {
				dest = MFXGuideVoiceType.Shortly;
			} else if (guideVoiceType == GuideVoiceType.StartGuide) {
				dest = MFXGuideVoiceType.StartGuide;
			} else if (guideVoiceType == GuideVoiceType.Straight) {
				dest = MFXGuideVoiceType.Straight;
			} else if (guideVoiceType == GuideVoiceType.Toll) {
				dest = MFXGuideVoiceType.Toll;
			} else if (guideVoiceType == GuideVoiceType.UTurn) {
				dest = MFXGuideVoiceType.UTurn;
			} else if (guideVoiceType == GuideVoiceType.Via) {
				dest = MFXGuideVoiceType.Via;
			} else {
				// Any native voice type missing from the chain above ends here. The mapping is
				// written out rather than table-driven, so a value is supported only if it has an
				// explicit branch.
				throw new ArgumentOutOfRangeException (guideVoiceType.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// ｶﾞｲﾄﾞ音声種別を 変換します。
		/// </summary>
		/// <returns>変換したｶﾞｲﾄﾞ音声種別。</returns>
		/// <param name="mfxGuideVoiceType">ｶﾞｲﾄﾞ音声種別。</param>
		public static GuideVoiceType ConvertGuideVoiceTypeToNative(MFXGuideVoiceType mfxGuideVoiceType)
		{
			// This reverses ConvertGuideVoiceTypeFromNative with the same members in the same
			// order, so for every listed member, converting to native and back yields the original
			// value. When a member is added to either type, both chains need a matching branch;
			// otherwise one direction throws for it.
			GuideVoiceType dest = GuideVoiceType.Ahead;
			if (mfxGuideVoiceType == MFXGuideVoiceType.Ahead) {
				dest = GuideVoiceType.Ahead;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.AlongTheRoad) {
				dest = GuideVoiceType.AlongTheRoad;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.BackLeft) {
				dest = GuideVoiceType.BackLeft;
			} else if (mfxGuideVoiceType== MFXGuideVoiceType.BackRight) {
				dest = GuideVoiceType.BackRight;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Continuity) {
				dest = GuideVoiceType.Continuity;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ContinuityShortly) {
				dest = GuideVoiceType.ContinuityShortly;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DedicatedLeftLane) {
				dest = GuideVoiceType.DedicatedLeftLane;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DedicatedRightAndLeftLane) {
				dest = GuideVoiceType.DedicatedRightAndLeftLane;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DedicatedRightLane) {
				dest = GuideVoiceType.DedicatedRightLane;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalLeft) {
				dest = GuideVoiceType.DiagonalLeft;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalLeftEnter) {
				dest = GuideVoiceType.DiagonalLeftEnter;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalLeftExit) {
				dest = GuideVoiceType.DiagonalLeftExit;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalRight) {
				dest = GuideVoiceType.DiagonalRight;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalRightEnter) {
				dest = GuideVoiceType.DiagonalRightEnter;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.DiagonalRightExit) {
				dest = GuideVoiceType.DiagonalRightExit;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Enter) {
				dest = GuideVoiceType.Enter;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExistsCrossNameYomi) {
				dest =  GuideVoiceType.ExistsCrossNameYomi;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Exit) {
				dest = GuideVoiceType.Exit;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum1) {
				dest = GuideVoiceType.ExitNum1;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum2) {
				dest = GuideVoiceType.ExitNum2;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum3) {
				dest = GuideVoiceType.ExitNum3;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum4) {
				dest = GuideVoiceType.ExitNum4;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum5) {
				dest = GuideVoiceType.ExitNum5;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum6) {
				dest = GuideVoiceType.ExitNum6;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum7) {
				dest = GuideVoiceType.ExitNum7;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum8) {
				dest = GuideVoiceType.ExitNum8;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ExitNum9) {
				dest = GuideVoiceType.ExitNum9;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Jct) {
				dest = GuideVoiceType.Jct;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Left) {
				dest = GuideVoiceType.Left;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.LeftEnter) {
				dest = GuideVoiceType.LeftEnter;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.LeftExit) {
				dest = GuideVoiceType.LeftExit;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.LongAlongTheRoad) {
				dest = GuideVoiceType.LongAlongTheRoad;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Offroute) {
				dest = GuideVoiceType.Offroute;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Pom) {
				dest = GuideVoiceType.Pom;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Preliminary) {
				dest = GuideVoiceType.Preliminary;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.PreliminaryToll) {
				dest = GuideVoiceType.PreliminaryToll;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Prior) {
				dest = GuideVoiceType.Prior;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.PriorToll) {
				dest = GuideVoiceType.PriorToll;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ReachDest) {
				dest = GuideVoiceType.ReachDest;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.ReturnRoute) {
				dest =  GuideVoiceType.ReturnRoute;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Right) {
				dest =  GuideVoiceType.Right;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.RightEnter) {
				dest = GuideVoiceType.RightEnter;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.RightExit) {
				dest = GuideVoiceType.RightExit;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.RoundAbout) {
				dest = GuideVoiceType.RoundAbout;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Shortly) {
				dest = GuideVoiceType.Shortly;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.StartGuide) {
				dest = GuideVoiceType.StartGuide;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Straight) {
				dest = GuideVoiceType.Straight;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Toll) {
				dest = GuideVoiceType.Toll;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.UTurn) {
				dest = GuideVoiceType.UTurn;
			} else if (mfxGuideVoiceType == MFXGuideVoiceType.Via) {
				dest = GuideVoiceType.Via;
			} else {
				// Reaching this branch means the MFX value has no native counterpart in the chain
				// above. The exception carries the value's ToString text as its parameter name.
				throw new ArgumentOutOfRangeException (mfxGuideVoiceType.ToString ());
			}
			return dest;
		}
		
		/// <summary>
		/// 案内看板ボードタイプを変換します。
		/// </summary>
		/// <returns>変換した案内看板ボードタイプ。</returns>
		/// <param name="directionSignBoardType">案内看板ボードタイプ。</param>
		public static MFXDirectionSignBoardType ConvertDirectionSignBoardTypeFromNative(GuideDirectionSign.BoardType directionSignBoardType)
		{
			// Eleven board layouts, including None, are passed through by name. None is an
			// ordinary member here, not an error: a native None yields
			// MFXDirectionSignBoardType.None, and only a value outside the eleven throws.
			MFXDirectionSignBoardType dest = MFXDirectionSignBoardType.Cross;
			if (directionSignBoardType == GuideDirectionSign.BoardType.Cross) {
				dest = MFXDirectionSignBoardType.Cross;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.CrossOver) {
				dest = MFXDirectionSignBoardType.CrossOver;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.CrossUnder) {
				dest = MFXDirectionSignBoardType.CrossUnder;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.None) {
				dest = MFXDirectionSignBoardType.None;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.StraightAndDiagonalLeft) {
				dest = MFXDirectionSignBoardType.StraightAndDiagonalLeft;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.StraightAndDiagonalRight) {
				dest = MFXDirectionSignBoardType.StraightAndDiagonalRight;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.StraightAndLeft) {
				dest = MFXDirectionSignBoardType.StraightAndLeft;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.StraightAndRight) {
				dest = MFXDirectionSignBoardType.StraightAndRight;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.TBranch) {
				dest = MFXDirectionSignBoardType.TBranch;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.YAndStraight) {
				dest = MFXDirectionSignBoardType.YAndStraight;
			} else if (directionSignBoardType == GuideDirectionSign.BoardType.YBranch) {
				dest = MFXDirectionSignBoardType.YBranch;
			} else {
				throw new ArgumentOutOfRangeException (directionSignBoardType.ToString ());
			}
			return dest;
		}		

		/// <summary>
		/// 案内看板ボードタイプを変換します。
		/// </summary>
		/// <returns>変換した案内看板ボードタイプ。</returns>
		/// <param name="mfxDirectionSignBoardType">案内看板ボードタイプ。</param>
		public static GuideDirectionSign.BoardType ConvertDirectionSignBoardTypeToNative(MFXDirectionSignBoardType mfxDirectionSignBoardType)
		{
			// This reverses ConvertDirectionSignBoardTypeFromNative over the same eleven members
			// in the same order, which keeps the pair inverse. The Cross placeholder is replaced
			// on every path that returns.
			GuideDirectionSign.BoardType dest = GuideDirectionSign.BoardType.Cross;
			if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.Cross) {
				dest = GuideDirectionSign.BoardType.Cross;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.CrossOver) {
				dest = GuideDirectionSign.BoardType.CrossOver;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.CrossUnder) {
				dest = GuideDirectionSign.BoardType.CrossUnder;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.None) {
				dest = GuideDirectionSign.BoardType.None;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.StraightAndDiagonalLeft) {
				dest = GuideDirectionSign.BoardType.StraightAndDiagonalLeft;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.StraightAndDiagonalRight) {
				dest = GuideDirectionSign.BoardType.StraightAndDiagonalRight;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.StraightAndLeft) {
				dest = GuideDirectionSign.BoardType.StraightAndLeft;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.StraightAndRight) {
				dest = GuideDirectionSign.BoardType.StraightAndRight;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.TBranch) {
				dest = GuideDirectionSign.BoardType.TBranch;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.YAndStraight) {
				dest = GuideDirectionSign.BoardType.YAndStraight;
			} else if (mfxDirectionSignBoardType == MFXDirectionSignBoardType.YBranch) {
				dest = GuideDirectionSign.BoardType.YBranch;
			} else {
				throw new ArgumentOutOfRangeException (mfxDirectionSignBoardType.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 進行方向の施設種別を変換します。
		/// </summary>
		/// <returns>変換した施設種別。</returns>
		/// <param name="facilityType">施設種別。</param>
		public static MFXFacilityType ConvertFacilityTypeFromNative(GuideFacility.FacilityType facilityType)
		{
			// Eight facility kinds, including None, are mapped by name: Ic, Jct, None, Pa, Ramp,
			// Sa, SmartIc and Toll. A native None gives MFXFacilityType.None rather than an
			// exception; only values outside these eight throw.
			MFXFacilityType dest = MFXFacilityType.Ic;
			if (facilityType == GuideFacility.FacilityType.Ic) {
				dest = MFXFacilityType.Ic;
			} else if (facilityType == GuideFacility.FacilityType.Jct) {
				dest = MFXFacilityType.Jct;
			} else if (facilityType == GuideFacility.FacilityType.None) {
				dest = MFXFacilityType.None;
			} else if (facilityType == GuideFacility.FacilityType.Pa) {
				dest = MFXFacilityType.Pa;
			} else if (facilityType == GuideFacility.FacilityType.Ramp) {
				dest = MFXFacilityType.Ramp;
			} else if (facilityType == GuideFacility.FacilityType.Sa) {
				dest = MFXFacilityType.Sa;
			} else if (facilityType == GuideFacility.FacilityType.SmartIc) {
				dest = MFXFacilityType.SmartIc;
			} else if (facilityType == GuideFacility.FacilityType.Toll) {
				dest = MFXFacilityType.Toll;
			} else {
				throw new ArgumentOutOfRangeException (facilityType.ToString ());
			}
			return dest;
			
		}

		/// <summary>
		/// 進行方向の施設種別を変換します。
		/// </summary>
		/// <returns>変換した施設種別。</returns>
		/// <param name="mfxFacilityType">施設種別。</param>
		public static GuideFacility.FacilityType ConvertFacilityTypeToNative(MFXFacilityType mfxFacilityType)
		{
			// This uses the same eight members as ConvertFacilityTypeFromNative, in the same
			// order. For example, MFXFacilityType.SmartIc fails six comparisons, matches the
			// seventh branch and returns GuideFacility.FacilityType.SmartIc.
			GuideFacility.FacilityType dest = GuideFacility.FacilityType.Ic;
			if (mfxFacilityType == MFXFacilityType.Ic) {
				dest = GuideFacility.FacilityType.Ic;
			} else if (mfxFacilityType == MFXFacilityType.Jct) {
				dest = GuideFacility.FacilityType.Jct;
			} else if (mfxFacilityType == MFXFacilityType.None) {
				dest = GuideFacility.FacilityType.None;
			} else if (mfxFacilityType == MFXFacilityType.Pa) {
				dest = GuideFacility.FacilityType.Pa;
			} else if (mfxFacilityType == MFXFacilityType.Ramp) {
				dest = GuideFacility.FacilityType.Ramp;
			} else if (mfxFacilityType == MFXFacilityType.Sa) {
				dest = GuideFacility.FacilityType.Sa;
			} else if (mfxFacilityType == MFXFacilityType.SmartIc) {
				dest = GuideFacility.FacilityType.SmartIc;
			} else if (mfxFacilityType == MFXFacilityType.Toll) {
				dest = GuideFacility.FacilityType.Toll;
			} else {
				throw new ArgumentOutOfRangeException (mfxFacilityType.ToString ());
			}
			return dest;
			
		}

		/// <summary>
		/// レーン進行方向を変換します。
		/// </summary>
		/// <returns>変換したレーン進行方向。</returns>
		/// <param name="laneDirection">レーン進行方向。</param>
		public static MFXLaneDirection ConvertLaneDirectionFromNative(GuideLane.LaneDirection laneDirection)
		{
			// Nine lane directions, including None, map by name. This method is the per-element
			// step of ConvertLaneDirectionListFromNative, so an unlisted value here aborts a whole
			// list conversion with ArgumentOutOfRangeException.
			MFXLaneDirection dest = MFXLaneDirection.Back;
			if (laneDirection == GuideLane.LaneDirection.Back) {
				dest = MFXLaneDirection.Back;
			} else if (laneDirection == GuideLane.LaneDirection.BackLeft) {
				dest = MFXLaneDirection.BackLeft;
			} else if (laneDirection == GuideLane.LaneDirection.BackRight) {
				dest = MFXLaneDirection.BackRight;
			} else if (laneDirection == GuideLane.LaneDirection.DiagonalLeft) {
				dest = MFXLaneDirection.DiagonalLeft;
			} else if (laneDirection == GuideLane.LaneDirection.DiagonalRight) {
				dest = MFXLaneDirection.DiagonalRight;
			} else if (laneDirection == GuideLane.LaneDirection.Left) {
				dest = MFXLaneDirection.Left;
			} else if (laneDirection == GuideLane.LaneDirection.None) {
				dest = MFXLaneDirection.None;
			} else if (laneDirection == GuideLane.LaneDirection.Right) {
				dest = MFXLaneDirection.Right;
			} else if (laneDirection == GuideLane.LaneDirection.Straight) {
				dest = MFXLaneDirection.Straight;
			} else {
				throw new ArgumentOutOfRangeException (laneDirection.ToString ());
			}
			return dest;
			
		}

		/// <summary>
		/// レーン進行方向を変換します。
		/// </summary>
		/// <returns>変換したレーン進行方向。</returns>
		/// <param name="laneDirection">レーン進行方向。</param>
		public static MFXLaneDirection ConvertLaneDirectionToNative(GuideLane.LaneDirection laneDirection)
		{
			MFXLaneDirection dest = MFXLaneDirection.Back;
			if (laneDirection == GuideLane.LaneDirection.Back) {
				dest = MFXLaneDirection.Back;
			} else if (laneDirection == GuideLane.LaneDirection.BackLeft) {
				dest = MFXLaneDirection.BackLeft;
			} else if (laneDirection == GuideLane.LaneDirection.BackRight) {
				dest = MFXLaneDirection.BackRight;
			} else if (laneDirection == GuideLane.LaneDirection.DiagonalLeft) {
				dest = MFXLaneDirection.DiagonalLeft;
			} else if (laneDirection == GuideLane.LaneDirection.DiagonalRight) {
				dest = MFXLaneDirection.DiagonalRight;
			} else if (laneDirection == GuideLane.LaneDirection.Left) {
				dest = MFXLaneDirection.Left;
			} else if (laneDirection == GuideLane.LaneDirection.None) {
				dest = MFXLaneDirection.None;
			} else if (laneDirection == GuideLane.LaneDirection.Right) {
				dest = MFXLaneDirection.Right;
			} else if (laneDirection == GuideLane.LaneDirection.Straight) {
				dest = MFXLaneDirection.Straight;
			} else {
				throw new ArgumentOutOfRangeException (laneDirection.ToString ());
			}
			return dest;
			
		}
		
		/// <summary>
		/// 案内方向を変換します。
		/// </summary>
		/// <returns>変換した案内方向。</returns>
		/// <param name="guideDirection">案内方向。</param>
		public static MFXGuideDirection ConvertGuideDirectionFromNative(GuideInfo.GuideDirection guideDirection)
		{
			// Fourteen members pass through: the twelve numbered members Direction1 to
			// Direction12, plus Follow and Unknown. Unknown is a valid member rather than a
			// fallback, so an unrecognised native value still throws instead of becoming Unknown.
			MFXGuideDirection dest = MFXGuideDirection.Direction1;
			if (guideDirection == GuideInfo.GuideDirection.Direction1) {
				dest = MFXGuideDirection.Direction1;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction2) {
				dest = MFXGuideDirection.Direction2;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction3) {
				dest = MFXGuideDirection.Direction3;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction4) {
				dest = MFXGuideDirection.Direction4;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction5) {
				dest = MFXGuideDirection.Direction5;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction6) {
				dest = MFXGuideDirection.Direction6;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction7) {
				dest = MFXGuideDirection.Direction7;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction8) {
				dest = MFXGuideDirection.Direction8;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction9) {
				dest = MFXGuideDirection.Direction9;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction10) {
				dest = MFXGuideDirection.Direction10;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction11) {
				dest = MFXGuideDirection.Direction11;
			} else if (guideDirection == GuideInfo.GuideDirection.Direction12) {
				dest = MFXGuideDirection.Direction12;
			} else if (guideDirection == GuideInfo.GuideDirection.Follow) {
				dest = MFXGuideDirection.Follow;
			} else if (guideDirection == GuideInfo.GuideDirection.Unknown) {
				dest = MFXGuideDirection.Unknown;
			} else {
				// The numbered members are matched one by one, not computed from a number.
				// Direction12 is therefore the highest numbered value this method accepts.
				throw new ArgumentOutOfRangeException (guideDirection.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 案内方向を変換します。
		/// </summary>
		/// <returns>変換した案内方向。</returns>
		/// <param name="mfxGuideDirection">案内方向。</param>
		public static GuideInfo.GuideDirection ConvertGuideDirectionToNative(MFXGuideDirection mfxGuideDirection)
		{
			// This reverses ConvertGuideDirectionFromNative over the same fourteen members. For
			// example, MFXGuideDirection.Follow is tested only after all twelve numbered
			// directions fail, and it returns GuideInfo.GuideDirection.Follow.
			GuideInfo.GuideDirection dest = GuideInfo.GuideDirection.Direction1;
			if (mfxGuideDirection == MFXGuideDirection.Direction1) {
				dest = GuideInfo.GuideDirection.Direction1;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction2) {
				dest = GuideInfo.GuideDirection.Direction2;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction3) {
				dest = GuideInfo.GuideDirection.Direction3;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction4) {
				dest = GuideInfo.GuideDirection.Direction4;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction5) {
				dest = GuideInfo.GuideDirection.Direction5;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction6) {
				dest = GuideInfo.GuideDirection.Direction6;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction7) {
				dest = GuideInfo.GuideDirection.Direction7;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction8) {
				dest = GuideInfo.GuideDirection.Direction8;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction9) {
				dest = GuideInfo.GuideDirection.Direction9;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction10) {
				dest = GuideInfo.GuideDirection.Direction10;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction11) {
				dest = GuideInfo.GuideDirection.Direction11;
			} else if (mfxGuideDirection == MFXGuideDirection.Direction12) {
				dest = GuideInfo.GuideDirection.Direction12;
			} else if (mfxGuideDirection == MFXGuideDirection.Follow) {
				dest = GuideInfo.GuideDirection.Follow;
			} else if (mfxGuideDirection == MFXGuideDirection.Unknown) {
				dest = GuideInfo.GuideDirection.Unknown;
			} else {
				throw new ArgumentOutOfRangeException (mfxGuideDirection.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 料金種別を変換します。
		/// </summary>
		/// <returns>変換した料金種別。</returns>
		/// <param name="tollgateType">料金種別。</param>
		public static MFXTollgateType ConvertTollgateTypeFromNative(GuideToll.TollgateType tollgateType)
		{
			// Six tollgate kinds, including None, pass through by name: Independent,
			// IndependentIssue, IndependentPay, Issue, None and Pay. Each test compares the whole
			// value, so IndependentPay and Pay are separate branches and neither can match the
			// other.
			MFXTollgateType dest = MFXTollgateType.Independent;
			if (tollgateType == GuideToll.TollgateType.Independent) {
				dest = MFXTollgateType.Independent;
			} else if (tollgateType == GuideToll.TollgateType.IndependentIssue) {
				dest = MFXTollgateType.IndependentIssue;
			} else if (tollgateType == GuideToll.TollgateType.IndependentPay) {
				dest = MFXTollgateType.IndependentPay;
			} else if (tollgateType == GuideToll.TollgateType.Issue) {
				dest = MFXTollgateType.Issue;
			} else if (tollgateType == GuideToll.TollgateType.None) {
				dest = MFXTollgateType.None;
			} else if (tollgateType == GuideToll.TollgateType.Pay) {
				dest = MFXTollgateType.Pay;
			} else {
				throw new ArgumentOutOfRangeException (tollgateType.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 料金種別を変換します。
		/// </summary>
		/// <returns>変換した料金種別。</returns>
		/// <param name="mfxTollgateType">料金種別。</param>
		public static GuideToll.TollgateType ConvertTollgateTypeToNative(MFXTollgateType mfxTollgateType)
		{
			// This reverses ConvertTollgateTypeFromNative with the same six members in the same
			// order. The Independent placeholder is overwritten on every path that returns.
			GuideToll.TollgateType dest = GuideToll.TollgateType.Independent;
			if (mfxTollgateType == MFXTollgateType.Independent) {
				dest = GuideToll.TollgateType.Independent;
			} else if (mfxTollgateType == MFXTollgateType.IndependentIssue) {
				dest = GuideToll.TollgateType.IndependentIssue;
			} else if (mfxTollgateType == MFXTollgateType.IndependentPay) {
				dest = GuideToll.TollgateType.IndependentPay;
			} else if (mfxTollgateType == MFXTollgateType.Issue) {
				dest = GuideToll.TollgateType.Issue;
			} else if (mfxTollgateType == MFXTollgateType.None) {
				dest = GuideToll.TollgateType.None;
			} else if (mfxTollgateType == MFXTollgateType.Pay) {
				dest = GuideToll.TollgateType.Pay;
			} else {
				throw new ArgumentOutOfRangeException (mfxTollgateType.ToString ());
			}
			return dest;
		}		

		/// <summary>
		/// 経由情報種別を変換します。
		/// </summary>
		/// <returns>変換した経由情報種別。</returns>
		/// <param name="continuityKind">経由情報種別。</param>
		public static MFXContinuityKind ConvertContinuityKindFromNative(NextPointInfo.ContinuityKind continuityKind)
		{
			// Six kinds, including None, map by name: Destination, Enter, Exit, Guidecode, None
			// and Via. The Destination placeholder is only a starting value, and an unlisted kind
			// throws rather than defaulting to Destination.
			MFXContinuityKind dest = MFXContinuityKind.Destination;
			if (continuityKind == NextPointInfo.ContinuityKind.Destination) {
				dest = MFXContinuityKind.Destination;
			} else if (continuityKind == NextPointInfo.ContinuityKind.Enter) {
				dest = MFXContinuityKind.Enter;
			} else if (continuityKind == NextPointInfo.ContinuityKind.Exit) {
				dest = MFXContinuityKind.Exit;
			} else if (continuityKind == NextPointInfo.ContinuityKind.Guidecode) {
				dest = MFXContinuityKind.Guidecode;
			} else if (continuityKind == NextPointInfo.ContinuityKind.None) {
				dest = MFXContinuityKind.None;
			} else if (continuityKind == NextPointInfo.ContinuityKind.Via) {
				dest = MFXContinuityKind.Via;
			} else {
				throw new ArgumentOutOfRangeException (continuityKind.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 経由情報種別を変換します。
		/// </summary>
		/// <returns>変換した経由情報種別。</returns>
		/// <param name="mfxContinuityKind">経由情報種別。</param>
		public static NextPointInfo.ContinuityKind ConvertContinuityKindToNative(MFXContinuityKind mfxContinuityKind)
		{
			// This reverses ConvertContinuityKindFromNative over the same six members, which keeps
			// the two methods inverse for those values.
			NextPointInfo.ContinuityKind dest = NextPointInfo.ContinuityKind.Destination;
			if (mfxContinuityKind == MFXContinuityKind.Destination) {
				dest = NextPointInfo.ContinuityKind.Destination;
			} else if (mfxContinuityKind == MFXContinuityKind.Enter) {
				dest = NextPointInfo.ContinuityKind.Enter;
			} else if (mfxContinuityKind == MFXContinuityKind.Exit) {
				dest = NextPointInfo.ContinuityKind.Exit;
			} else if (mfxContinuityKind == MFXContinuityKind.Guidecode) {
				dest = NextPointInfo.ContinuityKind.Guidecode;
			} else if (mfxContinuityKind == MFXContinuityKind.None) {
				dest = NextPointInfo.ContinuityKind.None;
			} else if (mfxContinuityKind == MFXContinuityKind.Via) {
				dest = NextPointInfo.ContinuityKind.Via;
			} else {
				throw new ArgumentOutOfRangeException (mfxContinuityKind.ToString ());
			}
			return dest;
		}
		
		/// <summary>
		/// 案内ｲﾍﾞﾝﾄを変換します。
		/// </summary>
		/// <returns>変換した案内ｲﾍﾞﾝﾄ。</returns>
		/// <param name="guideEvent">案内ｲﾍﾞﾝﾄ。</param>
		public static MFXGuideEvent ConvertGuideEventFromNative(GuideEvent guideEvent)
		{
			// Six event kinds map by name: ReachDest, Reroute, ReturnRoute, SuppressionReroute,
			// UpdateGuideInfo and StartGuide. Each branch matches exactly one member, so the order
			// of the tests does not affect the result. Any other event throws, so a new native
			// event kind surfaces as an exception at this point.
			MFXGuideEvent dest = MFXGuideEvent.ReachDest;
			if (guideEvent == GuideEvent.ReachDest) {
				dest = MFXGuideEvent.ReachDest;
			} else if (guideEvent == GuideEvent.Reroute) {
				dest = MFXGuideEvent.Reroute;
			} else if (guideEvent == GuideEvent.ReturnRoute) {
				dest = MFXGuideEvent.ReturnRoute;
			} else if (guideEvent == GuideEvent.SuppressionReroute) {
				dest = MFXGuideEvent.SuppressionReroute;
			} else if (guideEvent == GuideEvent.UpdateGuideInfo) {
				dest = MFXGuideEvent.UpdateGuideInfo;
			} else if (guideEvent == GuideEvent.StartGuide) {
				dest = MFXGuideEvent.StartGuide;
			} else {
				throw new ArgumentOutOfRangeException (guideEvent.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 案内ｲﾍﾞﾝﾄを変換します。
		/// </summary>
		/// <returns>変換した案内ｲﾍﾞﾝﾄ。</returns>
		/// <param name="mfxGuideEvent">案内ｲﾍﾞﾝﾄ。</param>
		public static GuideEvent ConvertGuideEventToNative(MFXGuideEvent mfxGuideEvent)
		{
			// StartGuide is tested before UpdateGuideInfo here, the opposite order to
			// ConvertGuideEventFromNative. Every branch compares against one distinct member, so
			// the order has no effect and the two methods stay inverse for all six events.
			GuideEvent dest =  GuideEvent.ReachDest;
			if (mfxGuideEvent == MFXGuideEvent.ReachDest) {
				dest = GuideEvent.ReachDest;
			} else if (mfxGuideEvent == MFXGuideEvent.Reroute) {
				dest = GuideEvent.Reroute;
			} else if (mfxGuideEvent == MFXGuideEvent.ReturnRoute) {
				dest = GuideEvent.ReturnRoute;
			} else if (mfxGuideEvent == MFXGuideEvent.SuppressionReroute) {
				dest = GuideEvent.SuppressionReroute;
			} else if (mfxGuideEvent == MFXGuideEvent.StartGuide) {
				dest = GuideEvent.StartGuide;
			} else if (mfxGuideEvent == MFXGuideEvent.UpdateGuideInfo) {
				dest = GuideEvent.UpdateGuideInfo;
			} else {
				throw new ArgumentOutOfRangeException (mfxGuideEvent.ToString ());
			}
			return dest;
		}		

		/// <summary>
		/// 警告音声種別を変換します。
		/// </summary>
		/// <returns>変換した警告音声種別。</returns>
		/// <param name="orbisVoiceType">警告音声種別。</param>
		public static MFXOrbisVoiceType ConvertOrbisVoiceTypeFromNative(OrbisVoiceType orbisVoiceType)
		{
			// Eight alarm kinds map across: Alarm1, Alarm2 and Alarm3, each in a General and a
			// Highway form, plus the Mousetrap pair. The native names spell Mousetrap with a
			// lowercase t while the MFX names use MouseTrap. These two branches are therefore the
			// only ones in this method whose member names differ between the two sides.
			MFXOrbisVoiceType dest = MFXOrbisVoiceType.Alarm1General;
			if (orbisVoiceType == OrbisVoiceType.Alarm1General) {
				dest = MFXOrbisVoiceType.Alarm1General;
			} else if (orbisVoiceType == OrbisVoiceType.Alarm1Highway) {
				dest = MFXOrbisVoiceType.Alarm1Highway;
			} else if (orbisVoiceType == OrbisVoiceType.Alarm2General) {
				dest = MFXOrbisVoiceType.Alarm2General;
			} else if (orbisVoiceType == OrbisVoiceType.Alarm2Highway) {
				dest = MFXOrbisVoiceType.Alarm2Highway;
			} else if (orbisVoiceType == OrbisVoiceType.Alarm3General) {
				dest = MFXOrbisVoiceType.Alarm3General;
			} else if (orbisVoiceType == OrbisVoiceType.Alarm3Highway) {
				dest = MFXOrbisVoiceType.Alarm3Highway;
			} else if (orbisVoiceType == OrbisVoiceType.AlarmMousetrapGeneral) {
				dest = MFXOrbisVoiceType.AlarmMouseTrapGeneral;
			} else if (orbisVoiceType == OrbisVoiceType.AlarmMousetrapHighway) {
				dest = MFXOrbisVoiceType.AlarmMouseTrapHighway;
			} else {
				throw new ArgumentOutOfRangeException (orbisVoiceType.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 警告音声種別を変換します。
		/// </summary>
		/// <returns>変換した警告音声種別。</returns>
		/// <param name="mfxOrbisVoiceType">警告音声種別。</param>
		public static OrbisVoiceType ConvertOrbisVoiceTypeToNative(MFXOrbisVoiceType mfxOrbisVoiceType)
		{
			// This reverses ConvertOrbisVoiceTypeFromNative, including the MouseTrap to Mousetrap
			// spelling change. For example, MFXOrbisVoiceType.AlarmMouseTrapHighway fails seven
			// comparisons and returns OrbisVoiceType.AlarmMousetrapHighway.
			OrbisVoiceType dest = OrbisVoiceType.Alarm1General;
			if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm1General) {
				dest = OrbisVoiceType.Alarm1General;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm1Highway) {
				dest = OrbisVoiceType.Alarm1Highway;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm2General) {
				dest = OrbisVoiceType.Alarm2General;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm2Highway) {
				dest = OrbisVoiceType.Alarm2Highway;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm3General) {
				dest = OrbisVoiceType.Alarm3General;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.Alarm3Highway) {
				dest = OrbisVoiceType.Alarm3Highway;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.AlarmMouseTrapGeneral) {
				dest = OrbisVoiceType.AlarmMousetrapGeneral;
			} else if (mfxOrbisVoiceType == MFXOrbisVoiceType.AlarmMouseTrapHighway) {
				dest = OrbisVoiceType.AlarmMousetrapHighway;
			} else {
				throw new ArgumentOutOfRangeException (mfxOrbisVoiceType.ToString ());
			}
			return dest;
		}
		
		/// <summary>
		/// 案内看板名称種別を変換します。
		/// </summary>
		/// <returns>変換した案内看板名称種別。</returns>
		/// <param name="directionNameType">案内看板名称種別。</param>
		public static MFXDirectionSignNameType ConvertDirectionNameTypeFromNative(DirectionName.DirectionNameType directionNameType)
		{
			// Nine name types, including None, map across into MFXDirectionSignNameType. Note that
			// the target type's name includes Sign, unlike the native DirectionNameType. Other is
			// an ordinary member rather than a catch-all, so a native value outside the nine still
			// throws.
			MFXDirectionSignNameType dest = MFXDirectionSignNameType.NationalNumberNormal;
			if (directionNameType == DirectionName.DirectionNameType.NationalNumberNormal) {
				dest = MFXDirectionSignNameType.NationalNumberNormal;
			} else if (directionNameType == DirectionName.DirectionNameType.NationalNumberToll) {
				dest = MFXDirectionSignNameType.NationalNumberToll;
			} else if (directionNameType == DirectionName.DirectionNameType.None) {
				dest = MFXDirectionSignNameType.None;
			} else if (directionNameType == DirectionName.DirectionNameType.Other) {
				dest = MFXDirectionSignNameType.Other;
			} else if (directionNameType == DirectionName.DirectionNameType.PrefNumberNormal) {
				dest = MFXDirectionSignNameType.PrefNumberNormal;
			} else if (directionNameType == DirectionName.DirectionNameType.PrefNumberToll) {
				dest = MFXDirectionSignNameType.PrefNumberToll;
			} else if (directionNameType == DirectionName.DirectionNameType.SiteNormal) {
				dest = MFXDirectionSignNameType.SiteNormal;
			} else if (directionNameType == DirectionName.DirectionNameType.SiteToll) {
				dest = MFXDirectionSignNameType.SiteToll;
			} else if (directionNameType == DirectionName.DirectionNameType.Tollname) {
				dest = MFXDirectionSignNameType.Tollname;
			} else {
				throw new ArgumentOutOfRangeException (directionNameType.ToString ());
			}
			return dest;
		}

		/// <summary>
		/// 案内看板方向種別を変換します。
		/// </summary>
		/// <returns>変換した案内看板方向種別。</returns>
		/// <param name="directionType">案内看板方向種別。</param>
		public static MFXDirectionType ConvertDirectionTypeFromNative(GuideDirectionSign.DirectionType directionType)
		{
			// Ten direction kinds, including None, are mapped by name. The tests run None,
			// Straight and StraightUnder, then the left-hand variants, then the right-hand
			// variants. This order affects only how many comparisons a value takes, not which
			// result it gets.
			MFXDirectionType dest = MFXDirectionType.None;
			if (directionType == GuideDirectionSign.DirectionType.None) {
				dest = MFXDirectionType.None;
			} else if (directionType == GuideDirectionSign.DirectionType.Straight) {
				dest = MFXDirectionType.Straight;
			} else if (directionType == GuideDirectionSign.DirectionType.StraightUnder) {
				dest = MFXDirectionType.StraightUnder;
			} else if (directionType == GuideDirectionSign.DirectionType.DiagonalLeft) {
				dest = MFXDirectionType.DiagonalLeft;
			} else if (directionType == GuideDirectionSign.DirectionType.Left) {
				dest = MFXDirectionType.Left;
			} else if (directionType == GuideDirectionSign.DirectionType.LeftOver) {
				dest = MFXDirectionType.LeftOver;
			} else if (directionType == GuideDirectionSign.DirectionType.DiagonalRight) {
				dest = MFXDirectionType.DiagonalRight;
			} else if (directionType == GuideDirectionSign.DirectionType.Right) {
				dest = MFXDirectionType.Right;
			} else if (directionType == GuideDirectionSign.DirectionType.RightUnder) {
				dest = MFXDirectionType.RightUnder;
			} else if (directionType == GuideDirectionSign.DirectionType.RightOver) {
				dest = MFXDirectionType.RightOver;
			} else {
				throw new ArgumentOutOfRangeException (directionType.ToString ());
			}
			return dest;
		}
		
		
		/// <summary>
		/// 案内看板名称リストを共通ｲﾝｽﾀﾝｽへ変換します。 
		/// </summary>
		/// <returns>変換した案内看板名称リスト。</returns>
		/// <param name="nameList">案内看板名称リスト。</param>
		public static List<MFXDirectionName> ConvertDirectionNameListFromNative(IList<DirectionName> nameList)
		{
			// Null and empty input both return null rather than an empty list, so callers must
			// check for null before iterating the result. A list with at least one element yields
			// a new list of the same length in the same order.
			if (nameList == null || nameList.Count == 0) {
				return null;
			}
			List<MFXDirectionName> dest = new List<MFXDirectionName> ();
			foreach (DirectionName value in nameList) {
				// Each native DirectionName is wrapped by the MFXDirectionName constructor rather
				// than by a converter in this class. Any null element is handed to that
				// constructor unchanged.
				dest.Add (new MFXDirectionName (value));
			}
			return dest;
		}
		
		/// <summary>
		/// レーン進行方向を変換します。
		/// </summary>
		/// <returns>変換したレーン進行方向。</returns>
		/// <param name="lanes">変換したレーン進行方向。</param>
		public static List<MFXLaneDirection> ConvertLaneDirectionListFromNative(IList<GuideLane.LaneDirection> lanes)
		{
			// Unlike ConvertDirectionNameListFromNative, this method has no null or empty check.
			// Empty input yields an empty list, and a null input makes the foreach throw
			// NullReferenceException. For example, a native list of Left then Straight gives a
			// two-element list of MFXLaneDirection.Left and MFXLaneDirection.Straight, in that
			// order.
			List<MFXLaneDirection> dest = new List<MFXLaneDirection> ();
			foreach (GuideLane.LaneDirection laneDirection in lanes) {
				// Each element goes through ConvertLaneDirectionFromNative. One unsupported
				// direction therefore throws ArgumentOutOfRangeException, and the partly built
				// list is discarded rather than returned.
				dest.Add (ConvertLaneDirectionFromNative (laneDirection));
			}
			return dest;
		}


    }


}
