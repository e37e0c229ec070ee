/*
 * Lazily created singleton that passes probe-service calls on to the MFLibProbeSdk singleton and
 * keeps no state of its own. InitVendorId sends the vendor ID from the string resources, and the
 * mode-change method picks foreground or background start from a flag.
 */
using System;


namespace LanvaRex.Models.ProbeSdk
{

public class MFProbeSdkModel
{
	// 利用規約のバージョンを保持
	public const string ProbeServiceTermsVersion = "1.1.1";

	public static MFProbeSdkModel Instance
	{
		get{ return instance.Value; }
	}


	public void EnableService()
	{
		LibProbeSdk.MFLibProbeSdk.Instance.EnableService();
	}

	public void DisableService()
	{
		LibProbeSdk.MFLibProbeSdk.Instance.DisableService();
	}

	public void InitVendorId()
	{
		LibProbeSdk.MFLibProbeSdk.Instance.SetVendorId(
			MapFan.Resources.Strings.ProbeSdkVendorId
		);
	}

	/// <summary>
	/// プローブサービス利用状態のモードが変更された際に、(切替先モードに合わせて)サービスを開始する
	/// </summary>
	public void StartProbeServiceIfNeededModeChange(bool isForegroundMode)
	{
		// True starts the foreground service and false the background one; nothing here stops the
		// other mode first.
		if(isForegroundMode)
		{
			StartForegroundService();
		}
		else
		{
			StartBackgroundService();
		}
	}


	private MFProbeSdkModel()
	{
	}


	private void StartForegroundService()
	{
		LibProbeSdk.MFLibProbeSdk.Instance.StartForegroundService();
	}

	private void StartBackgroundService()
	{
		LibProbeSdk.MFLibProbeSdk.Instance.StartBackgroundService();
	}

	/// <summary>
	/// Lazy's default thread-safe mode builds the single instance on the first read of Instance.
	/// </summary>
	static Lazy<MFProbeSdkModel> instance
		= new Lazy<MFProbeSdkModel>(() => new MFProbeSdkModel());
}

}
