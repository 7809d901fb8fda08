/// <summary>
/// One static string id, left null until code assigns it.
/// </summary>
public class NativeAdTest_Left {

    public static string FacebookNativeIdLeft;
}
