/*
 * Asks for a tab change by raising SelectTabEvent with the chosen tab, but only when a handler is
 * subscribed.
 */
namespace MoneyControlDesktop
{
    public class UITransitionModel
    {
        public void SelectTab(UITabs tabToSelect) {
            this.OnSelectTab(tabToSelect);
        }

        public event SelectTabEventHandler SelectTabEvent;

        private void OnSelectTab(UITabs tabToSelect) {
            if (this.SelectTabEvent != null) {
                this.SelectTabEvent(tabToSelect);
            }
        }
    }
}
