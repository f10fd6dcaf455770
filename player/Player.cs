/*
 * Starts the game's scripts inside an Engine and then drives that engine from console input. Load
 * registers every MonoBehaviour subclass in Save1's assembly, starts them and runs one frame. Main
 * reads console lines and turns each into a wait, a pause or resume, a printout of a script's
 * fields, or a call to a script's public method. Show and Press both find their script with
 * Script, which matches the exact type name. Press runs a zero-length frame after each call, so
 * any check made next already reflects the press.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using TMPro;
using UnityEngine;

/// <summary>
/// The start: builds one GameObject for each script of the game, Save1 first so that its Awake
/// loads the statics before any Start, and runs the first frame; Main then reads typed commands.
/// </summary>
public class Player
{
    public static Engine Load()
    {
        Engine engine = new Engine();
        // Save1 is added before the loop and is left out of it, so it is registered exactly once
        // and always first.
        engine.Add(typeof(Save1));
        List<Type> types = new List<Type>();
        foreach (Type type in typeof(Save1).Assembly.GetTypes())
        {
            if (type.IsSubclassOf(typeof(MonoBehaviour)) && type != typeof(Save1))
            {
                types.Add(type);
            }
        }
        // GetTypes does not promise any order, so sorting by ordinal name makes the order of Add
        // calls the same on every run and machine.
        types.Sort((a, b) => string.CompareOrdinal(a.Name, b.Name));
        foreach (Type type in types)
        {
            engine.Add(type);
        }
        // Begin is called only after every type has been added, so it sees the full set of
        // scripts.
        engine.Begin();
        engine.Frame(0);
        return engine;
    }

    static void Main()
    {
        Engine engine = Load();
        string line;
        // ReadLine returns null when the input ends, and that ends the loop just as "quit" does.
        while ((line = Console.ReadLine()) != null)
        {
            // RemoveEmptyEntries drops the empty words that repeated or leading spaces would
            // create; a blank line gives no words and is skipped.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            int seconds;
            if (words.Length == 0)
            {
                continue;
            }
            if (words.Length == 1 && words[0] == "quit")
            {
                break;
            }
            // A wait whose count does not parse, such as "wait x", matches none of the later
            // branches and is reported as unknown.
            if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out seconds))
            {
                engine.Wait(seconds);
            }
            else if (words.Length == 2 && words[0] == "show")
            {
                Show(engine, words[1]);
            }
            else if (words.Length == 1 && words[0] == "pause")
            {
                engine.Pause(true);
            }
            else if (words.Length == 1 && words[0] == "resume")
            {
                engine.Pause(false);
            }
            else if (words.Length == 1 && words[0].Split('.').Length == 2)
            {
                string[] button = words[0].Split('.');
                Press(engine, button[0], button[1]);
            }
            else
            {
                Console.WriteLine("unknown command: " + line.Trim());
            }
        }
        // The tests pause an engine before calling Load again and then find the played values
        // restored, so the pause on exit follows that same pattern.
        engine.Pause(true);
    }

    /// <summary>
    /// Returns the first registered script whose type name matches exactly, including case, or null
    /// after printing a message; both callers stop on null.
    /// </summary>
    static MonoBehaviour Script(Engine engine, string name)
    {
        foreach (MonoBehaviour script in engine.scripts)
        {
            if (script.GetType().Name == name)
            {
                return script;
            }
        }
        Console.WriteLine("no script named " + name);
        return null;
    }

    static void Press(Engine engine, string name, string button)
    {
        MonoBehaviour script = Script(engine, name);
        if (script == null)
        {
            return;
        }
        // Only public instance methods that the script's own class declares and that take no
        // parameters can be pressed. Inherited MonoBehaviour methods and overloads with parameters
        // are not found.
        MethodInfo method = script.GetType().GetMethod(button, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        if (method == null)
        {
            Console.WriteLine(name + " has no button named " + button);
            return;
        }
        // Reflection wraps any exception the button throws in a TargetInvocationException; the
        // inner exception's type and message are printed, so a failing button does not end the
        // command loop.
        try
        {
            method.Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            Console.WriteLine(name + "." + button + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        // The frame runs even when the button threw.
        engine.Frame(0);
    }

    /// <summary>
    /// Prints the script's text labels, then the GameObject fields that are active.
    /// </summary>
    static void Show(Engine engine, string name)
    {
        MonoBehaviour script = Script(engine, name);
        if (script == null)
        {
            return;
        }
        List<string> active = new List<string>();
        foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // A field that is not an array is wrapped in a one-element array, so one loop handles
            // both kinds; an array field holding null gives values null, and the field is skipped.
            Array values = field.FieldType.IsArray ? (Array)field.GetValue(script) : new object[] { field.GetValue(script) };
            for (int i = 0; values != null && i < values.Length; i++)
            {
                // Array elements are labelled with their index, for example Pages[2].
                string label = field.FieldType.IsArray ? field.Name + "[" + i + "]" : field.Name;
                object value = values.GetValue(i);
                if (value is TextMeshProUGUI text)
                {
                    Console.WriteLine(label + ": " + text.text);
                }
                // activeSelf is the object's own flag, so an object whose parent is inactive still
                // counts here as active.
                if (value is GameObject gameObject && gameObject.activeSelf)
                {
                    active.Add(label);
                }
            }
        }
        // Every text line is printed before this summary; with no active objects the line reads
        // "active: " with nothing after it.
        Console.WriteLine("active: " + string.Join(", ", active));
    }
}
