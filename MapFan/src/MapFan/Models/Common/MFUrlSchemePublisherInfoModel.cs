using System;
using MapFan.Base;

namespace MapFan.Models.Common
{
    /// <summary>
    /// Model of UrlScheme Publisher
    /// </summary>
    public class MFUrlSchemePublisherInfoModel : MFModelBase
    {
        /// <summary>
        /// Gets the Instance of object
        /// </summary>
        public static MFUrlSchemePublisherInfoModel Instance
        {
            get
            {
                return instance.Value;
            }
        }

        /// <summary>
        /// Gets or Sets the name of application
        /// </summary>
        /// <value>The name of application.</value>
        public string ApplicationName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or Sets the package name
        /// </summary>
        /// <value>The name of the package.</value>
        public string PackageName
        {
            get;
            set;
        }
				
        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="MapFan.Models.Common.MFUrlSchemePublisherInfoModel"/> class.
        /// </summary>
        private MFUrlSchemePublisherInfoModel()
        {
        }

        /// <summary>
        /// Clear the parameters
        /// </summary>
        public void Clear()
        {
            ApplicationName = null;
            PackageName = null;
        }

		/// <summary>
		/// lazy instance
		/// </summary>
		private static Lazy<MFUrlSchemePublisherInfoModel> instance = new Lazy<MFUrlSchemePublisherInfoModel> (() => {
			return new MFUrlSchemePublisherInfoModel ();
		});
    }
}
