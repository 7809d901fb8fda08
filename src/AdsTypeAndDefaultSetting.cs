/// <summary>
/// Holds the loading-ad type, None until ClassDefaultSetting selects Admob.
/// </summary>
public enum AdsType { None, Admob }

public class AdsTypeAndDefaultSetting {

    public static AdsType GameLoadingAdsType;

    public static void ClassDefaultSetting()
    {
        GameLoadingAdsType = AdsType.Admob;
    }
}
