/*
 * Keeps one lazily created shared instance whose get-only properties each hold a single
 * ActionAccessItem, so every caller reads and changes the same object for a given main-menu
 * action.
 */
namespace OBDAVIA.Surgery.ActionAccess
{
    /// <summary>
    /// Akcje menu głównego, których dostępność i widoczność ustawiają widoki.
    /// </summary>
    public class MainMenuActionAccessItems
    {
        private static MainMenuActionAccessItems _instance;
        public static MainMenuActionAccessItems Instance
        {
            // Created on the first read and kept for the life of the process.
            get { return _instance ?? (_instance = new MainMenuActionAccessItems()); }
        }

        /// <summary>
        /// Private, so Instance is the only way to reach these items.
        /// </summary>
        private MainMenuActionAccessItems()
        {
        }

        /// <summary>
        /// Items are created together with the instance and never replaced, so references held
        /// elsewhere stay valid.
        /// </summary>
        public ActionAccessItem SearchTextEdit { get; } = new ActionAccessItem();
        public ActionAccessItem RefreshButton { get; } = new ActionAccessItem();
        public ActionAccessItem CancelButton { get; } = new ActionAccessItem();
        public ActionAccessItem SaveButton { get; } = new ActionAccessItem();
        public ActionAccessItem PrintButton { get; } = new ActionAccessItem();
        public ActionAccessItem ExportButton { get; } = new ActionAccessItem();
        public ActionAccessItem EwusButton { get; } = new ActionAccessItem();
        public ActionAccessItem FinishButton { get; } = new ActionAccessItem();
    }
}
