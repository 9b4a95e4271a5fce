// Stand-in for the ad service (not the service): it shows no ads and keeps only whether each ad
// icon is shown.
public class AdsManager
{
    public static AdsManager instance = new AdsManager();

    /// <summary>Whether each icon, by number, is shown.</summary>
    public readonly Dictionary<int, bool> iconView = new Dictionary<int, bool>();

    public void ctrlIconView(int no, bool show)
    {
        iconView[no] = show;
    }
}
