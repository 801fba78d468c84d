/*
 * Holds process-wide session state in static fields: the selected account, report, navigation
 * provider and main window, plus a command manager and transition model created on demand. The
 * settable properties pass values straight through, so every caller reads whatever was last
 * assigned, and null until something is.
 */
using MoneyControl.Domain;

namespace MoneyControlDesktop
{
    /// <summary>
    /// Handler for application session
    /// </summary>
    public static class SessionHandler
    {
        private static Account selectedAccount = null;
        private static Report report = null;
        private static NavigationProvider navigation = null;
        private static CommandManager commandManager = null;
        private static UITransitionModel transitionModel = null;
        /// <summary>
        /// Assigned by Program before the message loop starts.
        /// </summary>
        private static MainWindow mainWindow;

        public static Account SelectedAccount
        {
            get { return SessionHandler.selectedAccount; }
            set { SessionHandler.selectedAccount = value; }
        }

        public static Report Report
        {
            get { return SessionHandler.report; }
            set { SessionHandler.report = value; }
        }

        public static NavigationProvider Navigation
        {
            get { return SessionHandler.navigation; }
            set { SessionHandler.navigation = value; }
        }

        public static MainWindow MainWindow
        {
            get { return SessionHandler.mainWindow; }
            set {SessionHandler.mainWindow = value ; }
        }
        
        /// <summary>
        /// Created on the first read, and every later read returns that same instance. With no
        /// setter, it cannot be replaced.
        /// </summary>
        public static CommandManager CommandManager
        {
            get
            {
                if (commandManager == null)
                {
                    commandManager = new CommandManager();
                }
                return commandManager;
            }
        }

        /// <summary>
        /// Follows the same create-on-first-read pattern as CommandManager.
        /// </summary>
        public static UITransitionModel TransitionModel
        {
            get
            {
                if (transitionModel == null)
                {
                    transitionModel = new UITransitionModel();
                }
                return transitionModel;
            }
        }
    }
}
