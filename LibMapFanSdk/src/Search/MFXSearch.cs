using JP.Garbevia.Mapfan.Smartdk.Android.Search;
using Java.Lang;
using LibLanvaRexSdk.Search;

namespace LibMapFanSdk.Search
{
	/// <summary>
	/// Search.
	/// </summary>
	public abstract class MFXSearch : Object
	{
		/// <summary>
		/// Status code of native search processing for success.
		/// </summary>
		protected const int NativeStatusSuccess = 0;

		/// <summary>
		/// Native error codes translated by ConvertSearchStatusFromNative; cancelled and
		/// unsupported use positive values.
		/// </summary>
		private const int NativeStatusErrorParameter = -1;
		private const int NativeStatusErrorCreateThread = -2;
		private const int NativeStatusErrorResourceNotFound = -3;
		private const int NativeStatusErrorConnectResource = -4;
		private const int NativeStatusErrorEngine = -5;
		private const int NativeStatusErrorConnector = -6;
		private const int NativeStatusErrorDataFormat = -7;
		private const int NativeStatusErrorAlreadySearching = -8;
		private const int NativeStatusErrorAuthentication = -103;
		private const int NativeStatusCancelled = 65534;
		private const int NativeStatusErrorUnsupported = 65535;

		/// <summary>
		/// Static, so ids are shared across every search instance and type, not counted per
		/// searcher.
		/// </summary>
		private static int searchId = 0;

		/// <summary>
		/// Searcher.
		/// </summary>
		protected Searcher Searcher;

		/// <summary>
		/// Whether the search was canceled or not.
		/// </summary>
		protected bool IsCanceled;

		/// <summary>
		/// Execution Search Type.
		/// </summary>
		protected MFXExecutionSearchType ExecutionSearchType;

		/// <summary>
		/// Execution Search Type.
		/// </summary>
		protected enum MFXExecutionSearchType
		{
			/// <summary>
			/// Freeword Search.
			/// </summary>
			Freeword,
			/// <summary>
			/// Code Search.
			/// </summary>
			Code,
		}
		/// <summary>
		/// Gets or sets the max result count.
		/// </summary>
		/// <value>
		/// Maximum result count.
		/// </value>
		public ulong MaxResultCount
		{
			get
			{
				// Returns 0 once the searcher is released.
				return Searcher != null ? (ulong)Searcher.MaxResultCount : 0;
			}

			set
			{
				if (Searcher != null)
				{
					// Values above int.MaxValue do not fit the native int and are truncated by the
					// cast.
					Searcher.MaxResultCount = (int)value;
				}
			}
		}

		/// <summary>
		/// search id
		/// </summary>
		/// <value>search id</value>
		protected static int SearchId
		{
			get
			{
				return searchId;
			}

			set
			{
				// Once the id reaches 65535 the next assignment sets it to 1, so ids run 1 to
				// 65535 and 0 stays free as the failure value.
				if (searchId < ushort.MaxValue)
				{
					searchId = value;
				}
				else
				{
					searchId = 1;
				}
			}
		}

		/// <summary>
		/// Clean up this instance.
		/// </summary>
		/// <param name="disposing">disposing is true or not.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (Searcher != null)
				{
					// Only the managed reference is dropped; the native searcher is not told to
					// stop.
					Searcher = null;
				}
			}
			
			base.Dispose(disposing);
		}

		/// <summary>
		/// Convert status code of native search processing.
		/// </summary>
		/// <returns>Status code.</returns>
		/// <param name="status">Status code of native search processing.</param>
		protected MFXSearchStatus ConvertSearchStatusFromNative(int status)
		{
			// Any status not listed, including unknown codes, is reported as ErrorUnsupported.
			MFXSearchStatus ret = MFXSearchStatus.ErrorUnsupported;
			switch (status)
			{
				case NativeStatusSuccess:
					ret = MFXSearchStatus.Success;
					break;
				case NativeStatusErrorAlreadySearching:
					ret = MFXSearchStatus.ErrorAlreadySearching;
					break;
				case NativeStatusErrorAuthentication:
					ret = MFXSearchStatus.ErrorAuthentication;
					break;
				case NativeStatusErrorConnectResource:
					ret = MFXSearchStatus.ErrorConnectResource;
					break;
				case NativeStatusErrorDataFormat:
					ret = MFXSearchStatus.ErrorDataFormat;
					break;
				case NativeStatusErrorConnector:
					ret = MFXSearchStatus.ErrorConnector;
					break;
				case NativeStatusErrorEngine:
					ret = MFXSearchStatus.ErrorEngine;
					break;
				case NativeStatusErrorCreateThread:
					ret = MFXSearchStatus.ErrorCreateThread;
					break;
				case NativeStatusErrorParameter:
					ret = MFXSearchStatus.ErrorParameter;
					break;
				case NativeStatusErrorResourceNotFound:
					ret = MFXSearchStatus.ErrorResourceNotFound;
					break;
				case NativeStatusCancelled:
					ret = MFXSearchStatus.Cancelled;
					break;
				case NativeStatusErrorUnsupported:
					ret = MFXSearchStatus.ErrorUnsupported;
					break;
			}
			return ret;
		}
	}
}
