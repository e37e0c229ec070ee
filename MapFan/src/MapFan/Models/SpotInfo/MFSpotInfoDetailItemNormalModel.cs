/*
 * A spot detail row that adds an optional badge image, a flag for showing that badge, and a flag
 * marking the row as a link. The full constructor lets the base class set spot, icon and label
 * before these three are assigned.
 */
using Xamarin.Forms;

namespace MapFan.Models.SpotInfo
{
	/// <summary>
	/// スポット詳細画面　通常情報モデル
	/// </summary>
	internal class MFSpotInfoDetailItemNormalModel : MFSpotInfoDetailItemBaseModel
	{
		private ImageSource badge;
		public ImageSource Badge
		{
			get
			{
				return badge;
			}
			set 
			{
				this.SetProperty(ref badge, value);
			}
		}

		/// <summary>
		/// This flag is independent of Badge: assigning a badge image does not make it visible.
		/// </summary>
		private bool isBadgeVisible;
		public bool IsBadgeVisible
		{
			get
			{
				return isBadgeVisible;
			}
			set 
			{
				this.SetProperty(ref isBadgeVisible, value);
			}
		}

		private bool isLink;
		public bool IsLink
		{
			get
			{
				return isLink;
			}
			set 
			{
				this.SetProperty(ref isLink, value);
			}
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailItemNormalModel()
		{
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public MFSpotInfoDetailItemNormalModel(MFSpotInfo spotInfo, ImageSource icon, string label, ImageSource badge, bool isBadgeVisible, bool isLink)
			: base(spotInfo, icon, label)
		{
			this.Badge = badge;
			this.IsBadgeVisible = isBadgeVisible;
			this.IsLink = isLink;
		}
	}
}
