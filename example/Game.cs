// The host: plays Unity's part for the game's scripts. It builds each scene from the table below,
// fills the scripts' inspector fields with blank placeholders, runs the frames and sends each typed
// button name to the handler of that name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Game
{
    /// <summary>Every scene the scripts load, with the scripts it holds. StartScene is the first.</summary>
    public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        ["StartScene"] = new[] { typeof(StartLoading) },
        ["MainScene"] = new[] { typeof(MainScene), typeof(AdBannaer), typeof(GoogleMobileAdsDemoScript) },
        ["LoadingScene"] = new[] { typeof(LoadingSceen) },
        ["LevelScene"] = new[] { typeof(LevelScene) },
        ["ColorScene"] = new[] { typeof(ColorScript) },
        ["ColorTestScene"] = new[] { typeof(ColorTest) },
        ["ShapeScene"] = new[] { typeof(ShapeScene) },
        ["ShapeTest"] = new[] { typeof(ShapeTest) },
        ["SizeScene"] = new[] { typeof(SizeScene) },
        ["SizeTestScene"] = new[] { typeof(TestScene) },
    };

    public static void Main()
    {
        Open("StartScene");
        for (string line = ""; !Engine.Quit && line != null; line = Console.ReadLine())
        {
            Play(line.Trim());
        }
    }

    /// <summary>Starts the game afresh in the named scene.</summary>
    public static void Open(string scene)
    {
        foreach (string name in Scenes.Keys)
        {
            Engine.Scenes[name] = () => Build(name);
        }
        Engine.Leaving = PrintScreen;
        Engine.Drop(o => true);
        Engine.Quit = false;
        Engine.Load(scene);
    }

    static void Build(string scene)
    {
        Console.WriteLine("scene: " + scene);
        foreach (Type type in Scenes[scene])
        {
            Component script = new GameObject(type.Name).GetComponent(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                field.SetValue(script, field.FieldType == typeof(Sprite) ? new Sprite { name = field.Name }
                    : field.FieldType == typeof(GameObject) ? new GameObject(field.Name)
                    : new GameObject(field.Name).GetComponent(field.FieldType));
            }
            if (script is StartLoading start)
            {
                start.BGsound.gameObject.tag = "BGSound";
            }
            if (script is ColorScript color)
            {
                color.Yellow1Object.GetComponent<Yellow1Object>();
            }
        }
    }

    /// <summary>
    /// A button name taps that button, "Escape" presses the key, and an empty line only lets time
    /// pass; then one second of frames runs and the screen is shown.
    /// </summary>
    public static void Play(string line)
    {
        if (line == "Escape")
        {
            Engine.Press(KeyCode.Escape);
        }
        else if (line != "")
        {
            Tap(line);
        }
        for (int frame = 0; frame < 60 && !Engine.Quit; frame++)
        {
            Engine.Frame();
        }
        PrintScreen();
    }

    /// <summary>Calls the public method of that name on a script of the scene, as a Button's OnClick.</summary>
    public static void Tap(string name)
    {
        foreach (MonoBehaviour script in Engine.Scripts)
        {
            MethodInfo handler = script.GetType().GetMethod(name,
                BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (handler != null)
            {
                handler.Invoke(script, null);
                return;
            }
        }
        Console.WriteLine("unknown: " + name);
    }

    static void PrintScreen()
    {
        foreach (GameObject shown in Engine.Objects.Where(o => o.activeSelf))
        {
            Console.WriteLine("  " + shown);
        }
    }
}
