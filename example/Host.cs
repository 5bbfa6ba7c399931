// The engine's part: loads a scene, hands its manager the scene's objects, calls Start and Update,
// relays button presses and loads the scene a handler asked for once the handler has returned.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    private static readonly Dictionary<string, Type> Managers = new Dictionary<string, Type>
    {
        ["TitleScene"] = typeof(TitleManager),
        ["RuleScene"] = typeof(RuleSceneManager),
        ["RoomScene"] = typeof(RoomSceneManager),
        ["CommuteScene"] = typeof(CommuteSceneManager),
        ["BackScene"] = typeof(BackSceneManager),
        ["BackRoomScene"] = typeof(RoomBackSceneManager),
        ["ClearScene"] = typeof(ClearSceneManager),
    };

    private readonly List<GameObject> objects = new List<GameObject>();

    public string Scene { get; private set; }

    private MonoBehaviour Manager { get; set; }

    public void Load(string scene)
    {
        Scene = scene;
        Manager = (MonoBehaviour)Activator.CreateInstance(Managers[scene]);
        objects.Clear();
        foreach (var field in Manager.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType != typeof(GameObject))
            {
                continue;
            }
            var gameObject = new GameObject(field.Name);
            gameObject.AddComponent<Text>();
            field.SetValue(Manager, gameObject);
            objects.Add(gameObject);
        }
        Call("Start");
        Call("Update");
    }

    // Presses a button whose OnClick calls the handler, then runs one frame; false when the scene
    // has no such handler. A hidden button takes no press, as in the engine.
    public bool Press(string handler)
    {
        var method = Manager.GetType().GetMethod(handler,
            BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        if (method == null)
        {
            return false;
        }
        if (ButtonShown(handler))
        {
            method.Invoke(Manager, null);
        }
        Call("Update");
        var next = SceneManager.TakeRequestedScene();
        if (next != null)
        {
            Load(next);
        }
        return true;
    }

    // What the screen shows: the scene's name, each shown text and the walls' position.
    public List<string> Screen()
    {
        var lines = new List<string> { "[" + Scene + "]" };
        foreach (var gameObject in objects)
        {
            var text = gameObject.GetComponent<Text>().text;
            if (text != "" && Shown(gameObject))
            {
                lines.Add(gameObject.name + ": " + text);
            }
        }
        var walls = objects.FirstOrDefault(o => o.name == "PanelWalls");
        if (walls != null)
        {
            lines.Add("PanelWalls x: " + walls.transform.localPosition.x);
        }
        return lines;
    }

    // The button of a handler PushButtonX is the object named buttonX or X, where there is one.
    private bool ButtonShown(string handler)
    {
        var name = handler.Replace("PushButton", "");
        var button = objects.FirstOrDefault(o => o.name == "button" + name || o.name == name);
        return button == null || button.activeSelf;
    }

    // An object named XText is shown only while X is active too.
    private bool Shown(GameObject gameObject)
    {
        var name = gameObject.name;
        var owner = name.EndsWith("Text")
            ? objects.FirstOrDefault(o => o.name == name.Substring(0, name.Length - 4))
            : null;
        return gameObject.activeSelf && (owner == null || owner.activeSelf);
    }

    private void Call(string message)
    {
        Manager.GetType().GetMethod(message, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
            ?.Invoke(Manager, null);
    }
}
