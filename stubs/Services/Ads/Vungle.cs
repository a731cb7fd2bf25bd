// Stand-in for the Vungle SDK (global Vungle, AdFinishedEventArgs): init and loading succeed at once; a loaded placement stays available; playing shows nothing and reports a completed view.
using System;
using System.Collections.Generic;

public class AdFinishedEventArgs : EventArgs
{
    public bool WasCallToActionClicked { get; set; }
    public bool IsCompletedView { get; set; }
}

public class Vungle
{
    static readonly HashSet<string> loaded = new HashSet<string>();

    public static event Action onInitializeEvent;
    public static event Action<string> onAdStartedEvent;
    public static event Action<string, AdFinishedEventArgs> onAdFinishedEvent;
    public static event Action<string, bool> adPlayableEvent;

    public static void init(string appId, string[] placements)
    {
        onInitializeEvent?.Invoke();
    }

    public static void loadAd(string placementId)
    {
        loaded.Add(placementId);
        adPlayableEvent?.Invoke(placementId, true);
    }

    public static bool isAdvertAvailable(string placementId) => loaded.Contains(placementId);

    public static void playAd(string placementId)
    {
        onAdStartedEvent?.Invoke(placementId);
        onAdFinishedEvent?.Invoke(placementId, new AdFinishedEventArgs { IsCompletedView = true, WasCallToActionClicked = false });
    }
}
