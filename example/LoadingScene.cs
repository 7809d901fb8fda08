// The start: plays the engine's part in the loading scene.
using System.Reflection;
using UnityEngine;

public static class LoadingScene
{
    public static void Open()
    {
        var manager = new AdsManager();
        var script = new AdInitialization();
        // Gives every non-public instance string field of the script its own name plus -1, padded
        // with two spaces on each side, so a field X holds '  X-1  '.
        foreach (var field in typeof(AdInitialization).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
            if (field.FieldType == typeof(string)) field.SetValue(script, $"  {field.Name}-1  ");
        // The manager gets Awake first, so AdsManager.Instance already points at it when the
        // script's Awake and Start run.
        manager.SendMessage("Awake");
        script.SendMessage("Awake");
        script.SendMessage("Start");
    }

    static void Main()
    {
        Open();
        MonoBehaviour.Tick(6);
    }
}
