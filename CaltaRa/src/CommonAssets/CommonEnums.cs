namespace CaltaRa.CommonAssets
{
    /// <summary>
    /// Page indexes of the wizard in CPanelViewPage; slot 0 is the blank placeholder.
    /// </summary>
    public enum ENWizardPages
    {
        FULFILL_REQUIREMENTS = 1,
        SELECT_USER_CHOICE = 2,
        PROCESS = 3
    }

    /// <summary>
    /// Support-panel buttons, in the order of CSupportPanel.m_strButtonName; each value is the
    /// button's Tag.
    /// </summary>
    public enum ENSupportPanel
    {
        HOME = 0,
        VIDEO_TUTORIAL = 1,
        SUPPORT = 2,
        ABOUT = 3,
        LICENSE = 4,
        BUY = 5
    }

    /// <summary>
    /// The action that CSupportTrigger takes for a support-panel button's Tag.
    /// </summary>
    public enum BTNPOSITION
    {
        WEBSITE_URL = 0,
        HOW_TO_USE_URL = 1,
        BUY_ONLINE_URL = 2,
        ABOUT_APPLICATION = 3,
        ACTIVATE_TOOL = 4,
        CONTACT_URL = 5
    }
}
