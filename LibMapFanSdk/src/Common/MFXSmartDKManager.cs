/*
 * Wraps one process-wide SmartDKManager, which Shared() creates on first call from the
 * Xamarin.Forms context and keeps in a static field. The instance properties forward folder paths
 * and start-up parameters to that manager only after Shared() has run; before that, getters return
 * null and folder setters are dropped.
 */
using JP.Garbevia.Mapfan.Smartdk.Android;
using LibMapFanSdk.Map;
using Xamarin.Forms;

namespace LibMapFanSdk.Common
{
	/// <summary>
	/// SmartDKManagerのシングルトン
	/// </summary>
	public sealed class MFXSmartDKManager
	{
		static MFXSmartDKManager Instance = new MFXSmartDKManager ();
		MFXMapStartUpParameter mapStartUpParameter = new MFXMapStartUpParameter();

		MFXSmartDKManager ()
		{
		}

		public string MapFolder
		{
			get 
			{ 
				if (Manager == null) return null;
				return Manager.MapFolder; 
			}
			set { if(Manager != null) Manager.MapFolder = value; }
		}
		public string RouteFolder
		{
			get 
			{
				if (Manager == null) return null;
				return Manager.RouteFolder; 
			}
			set { if(Manager != null) Manager.RouteFolder = value; }
		}
		public string SearchFolder
		{
			get 
			{
				if (Manager == null) return null;
				return Manager.SearchFolder; 
			
			}
			set { if(Manager != null) Manager.SearchFolder = value; }
		}

		/// <summary>
		/// 接続情報起動パラメータ
		/// </summary>
		public MFXMapStartUpParameter MapStartUpParameter {
			get {
				return mapStartUpParameter;
			}
			set {
				mapStartUpParameter = value;
				// The wrapper keeps the value even with no manager yet, and Shared() does not
				// replay it when it later creates the manager.
				if(Manager != null) Manager.MapStartUpParameter = value.NativeInstance;
			}
		}
			
		static SmartDKManager Manager = null;

		public static SmartDKManager Shared()
		{
			if (Manager == null) Manager = new SmartDKManager (Forms.Context);
			return Manager;
		}
	}
}
