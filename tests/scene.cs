using UnityEngine;
using Xunit;

// The engine is global state, so the tests run one at a time, each on an emptied engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class scene
{
    protected scene() { Host.Reset("menu", "levels", "level1", "level2", "Endless"); }

    // level1 as the example builds it, played until the countdown is over.
    protected static GameObject level1()
    {
        Host.onLoad = example.level;
        Application.LoadLevel("level1");
        Host.Frames(100);
        return GameObject.Find("Carbody");
    }

    // The endless level's track selector with its eight obstacle tracks.
    protected static void tracks()
    {
        var selector = add<tracksselector>("tracks");
        for (var i = 1; i <= 8; i++)
            typeof(tracksselector).GetField("obstacle" + i).SetValue(selector, new GameObject("obstacle" + i));
    }

    // Holds a key down for one frame.
    protected static void press(KeyCode key)
    {
        Host.SetKey(key, true);
        Host.Frame();
        Host.SetKey(key, false);
    }

    protected static T add<T>(string name, params System.Type[] parts) where T : Component
    {
        return new GameObject(name, parts).AddComponent<T>();
    }
}
