namespace AxMSTSCLib
{
    /// <summary>
    /// A delegate to raise a OnAutoReconnecting2 event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnAutoReconnecting2EventHandler(object sender, IMsTscAxEvents_OnAutoReconnecting2Event e);

    /// <summary>
    /// A delegate to raise a OnAutoReconnecting event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnAutoReconnectingEventHandler(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e);

    /// <summary>
    /// A delegate to raise a OnChannelReceivedData event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnChannelReceivedDataEventHandler(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e);

    /// <summary>
    /// A delegate to raise a OnConfirmClose event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnConfirmCloseEventHandler(object sender, IMsTscAxEvents_OnConfirmCloseEvent e);

    /// <summary>
    /// A delegate to raise a OnDisconnected event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);

    /// <summary>
    /// A delegate to raise a OnFatalError event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);

    /// <summary>
    /// A delegate to raise a OnFocusReleased event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnFocusReleasedEventHandler(object sender, IMsTscAxEvents_OnFocusReleasedEvent e);

    /// <summary>
    /// A delegate to raise a OnLogonError event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnLogonErrorEventHandler(object sender, IMsTscAxEvents_OnLogonErrorEvent e);

    /// <summary>
    /// A delegate to raise a OnMouseInputModeChanged event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnMouseInputModeChangedEventHandler(object sender, IMsTscAxEvents_OnMouseInputModeChangedEvent e);

    /// <summary>
    /// A delegate to raise a OnNetworkStatusChanged event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnNetworkStatusChangedEventHandler(object sender, IMsTscAxEvents_OnNetworkStatusChangedEvent e);

    /// <summary>
    /// A delegate to raise a OnReceivedTSPublicKey event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e);

    /// <summary>
    /// A delegate to raise a OnRemoteDesktopSizeChange event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e);

    /// <summary>
    /// A delegate to raise a OnRemoteProgramDisplayed event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnRemoteProgramDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramDisplayedEvent e);

    /// <summary>
    /// A delegate to raise a OnRemoteProgramResult event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnRemoteProgramResultEventHandler(object sender, IMsTscAxEvents_OnRemoteProgramResultEvent e);

    /// <summary>
    /// A delegate to raise a OnRemoteWindowDisplayed event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnRemoteWindowDisplayedEventHandler(object sender, IMsTscAxEvents_OnRemoteWindowDisplayedEvent e);

    /// <summary>
    /// A delegate to raise a OnServiceMessageReceived event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnServiceMessageReceivedEventHandler(object sender, IMsTscAxEvents_OnServiceMessageReceivedEvent e);

    /// <summary>
    /// A delegate to raise a OnUserNameAcquired event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnUserNameAcquiredEventHandler(object sender, IMsTscAxEvents_OnUserNameAcquiredEvent e);

    /// <summary>
    /// A delegate to raise a OnWarning event.
    /// </summary>
    public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);
}
