/// <summary>
/// One static string id, left null until code assigns it.
/// </summary>
public class NativeAdTest_Right {

    public static string FacebookNativeIdRight;
}
