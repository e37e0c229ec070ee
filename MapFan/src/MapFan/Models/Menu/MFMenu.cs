/*
 * Nine menu entries, numbered implicitly from zero in declared order.
 */
namespace MapFan.Models.Menu
{
    public enum MFMenu
    {
        News,
        RouteSearch,
        GoHome,
        GoToWork,
        Bookmark,
        Settings,
        DataManage,
        Help,
        UseDataOffline
    };
}
