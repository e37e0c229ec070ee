using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaRex.DependencyServices.Bookmark {
    /// <summary>
    /// Contract for importing bookmarks from another app. The members suggest an order: CanImport,
    /// then LoadDataAsync, then the folder, spot and route counts, then Import with an access
    /// token, and FinishImport last. The interface itself does not enforce this order. An
    /// implementation is obtained per platform through the dependency service.
    /// </summary>
    public interface MFIImportBookmark {
        /// <summary>
        /// AplicationName.
        /// </summary>
        string ApplicationName { get; set; }

        /// <summary>
        /// Check whether the data can be imported.
        /// </summary>
        /// <returns>true, if the data can be imported.</returns>
        bool CanImport();

        /// <summary>
        /// I read it Bookmark data of data to be imported.
        /// </summary>
        /// <returns>true, if the data were normal.</returns>
        Task<bool> LoadDataAsync();

        /// <summary>
        /// Get a number of folder that is contained to be imported.
        /// </summary>
        /// <returns>Number of folder.</returns>
        int GetFolderCount();

        /// <summary>
        /// Get a number of spot that is contained to be imported.
        /// </summary>
        /// <returns>Number of spot.</returns>
        int GetSpotCount();

        /// <summary>
        /// Get a number of route that is contained to be imported.
        /// </summary>
        /// <returns>Number of route.</returns>
        int GetRouteCount();

        /// <summary>
        /// To execute in the background the import.
        /// </summary>
        /// <returns>true, if import.</returns>
        /// <param name="accessToken">to use to create a Bookmark directory.</param>
        Task<bool> Import(string accessToken);

        /// <summary>
        /// Get to be able to import.
        /// </summary>
        /// <returns>list of MFAApplication.</returns>
        List<string> GetMFAApplication();

        /// <summary>
        /// I finish the import.
        /// </summary>
        void FinishImport();
    }
}
