// Plain stand-in for the ad networks' SDKs: no network is reached.
public static class AdNetwork
{
    public static void Call(string network, string action, string id) => System.Console.WriteLine($"{network}: {action} '{id}'");
}
