/*
 * Drives the game's scripts from text commands. Main reads its option pairs, loads the save
 * through GameServer and builds the scene, then reads standard input one line at a time. Split
 * cuts each line into words and Run dispatches on the first word. send and set reach components by
 * reflection, and Convert turns each text argument into the parameter or field type. frames
 * advances the engine and show prints the object tree; an exception from any command is printed
 * and the next line is read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using LitJson;
using UnityEngine;

/// <summary>
/// The example host: plays Unity's part for the game's scripts. It builds the scene, then reads
/// send, set, frames and show lines from standard input.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        string save = Path.Combine(AppContext.BaseDirectory, "save.json");
        string channel = "HMReceiver";
        // Options are read as name and value pairs, and a last word with nothing after it is never
        // looked at, so with three arguments only the first pair is handled.
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            // A later option overwrites an earlier one. --stage-type goes through the same Convert
            // as command arguments, so it takes an enum member name. All these parses run outside
            // the loop's try, so a bad value ends the program with an exception.
            if (args[i] == "--save")
                save = args[i + 1];
            else if (args[i] == "--channel")
                channel = args[i + 1];
            else if (args[i] == "--third-party-id")
                GameDefine.THIRD_PARTY_ID = int.Parse(args[i + 1]);
            else if (args[i] == "--stage-type")
                BattleManager.Instance.RecentBattleStageTypeCache = (BattleStageType)Convert(args[i + 1], typeof(BattleStageType));
            else
            {
                // An unknown option name exits with code 2 before anything is loaded.
                Console.Error.WriteLine("usage: Example [--save FILE] [--channel RECEIVER] [--third-party-id N] [--stage-type TYPE]");
                return 2;
            }
        }
        // The save is loaded before Scene.Build, which awakes the scripts.
        GameServer.Load(save);
        Scene.Build(channel);
        string line;
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            try
            {
                Run(Split(line));
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message);
            }
        }
        return 0;
    }

    /// <summary>
    /// Commands are "send PATH METHOD ARGS...", "set PATH FIELD VALUE", "frames COUNT [STEP]" and
    /// "show PATH". Too few words throws when a missing index is read, and Main reports that like
    /// any other failure.
    /// </summary>
    static void Run(List<string> words)
    {
        if (words.Count == 0)
            return;
        switch (words[0])
        {
            case "send":
                Send(Find(words[1]), words[2], words.Skip(3).ToList());
                break;
            case "set":
                Set(Find(words[1]), words[2], words[3]);
                break;
            case "frames":
                // The step is parsed with the invariant culture, so "0.5" works on any locale;
                // without a step it is 1/60.
                Engine.RunFrames(int.Parse(words[1]), words.Count > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : 1f / 60f);
                break;
            case "show":
                Show(Find(words[1]).transform, 0);
                break;
            default:
                throw new ArgumentException("unknown command " + words[0]);
        }
    }

    static GameObject Find(string path)
    {
        GameObject go = Engine.FindPath(path);
        if (go == null)
            throw new ArgumentException("no object " + path);
        return go;
    }

    /// <summary>
    /// Words are split at spaces outside quotes and brackets, so a JSON argument may hold spaces.
    /// </summary>
    static List<string> Split(string line)
    {
        // Example: send UIMain Open {"a": 1} "x y" gives send, UIMain, Open, {"a": 1} and "x y".
        // The quote marks stay in the word so Convert can tell a quoted string from a bare one.
        List<string> words = new List<string>();
        StringBuilder word = new StringBuilder();
        int depth = 0;
        bool quoted = false;
        foreach (char c in line.Trim())
        {
            if (c == '"')
                quoted = !quoted;
            else if (!quoted && (c == '{' || c == '['))
                depth++;
            else if (!quoted && (c == '}' || c == ']'))
                depth--;
            // Only whitespace at depth zero outside quotes ends a word, and runs of spaces give no
            // empty words.
            if (char.IsWhiteSpace(c) && !quoted && depth == 0)
            {
                if (word.Length > 0)
                    words.Add(word.ToString());
                word.Clear();
            }
            else
                word.Append(c);
        }
        if (word.Length > 0)
            words.Add(word.ToString());
        return words;
    }

    /// <summary>
    /// Calls the method on each component that has it, with the first overload whose parameters the
    /// arguments convert to; a delegate parameter takes a callback that logs its call.
    /// </summary>
    static void Send(GameObject go, string method, List<string> args)
    {
        // Every component with a matching overload is called, not just the first, because the
        // break leaves only the inner loop.
        bool found = false;
        foreach (Component component in go.GetComponents<Component>())
        {
            foreach (MethodInfo m in component.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                // Convert is tried only for methods of that name. Its null means the counts differ
                // or an argument did not convert, so the next overload is tried.
                object[] values = m.Name == method ? Convert(m.GetParameters(), args) : null;
                if (values != null)
                {
                    Engine.Invoke(m, component, values);
                    found = true;
                    break;
                }
            }
        }
        if (!found)
            throw new ArgumentException("no method " + method + " taking " + args.Count + " arguments on " + go.name);
    }

    /// <summary>
    /// Sets a component's public field, as a prefab's inspector value would.
    /// </summary>
    static void Set(GameObject go, string field, string value)
    {
        foreach (Component component in go.GetComponents<Component>())
        {
            // GetField with no flags finds only public fields, and only the first component that
            // has the field is set.
            FieldInfo f = component.GetType().GetField(field);
            if (f != null)
            {
                f.SetValue(component, Convert(value, f.FieldType));
                return;
            }
        }
        throw new ArgumentException("no field " + field + " on " + go.name);
    }

    static object[] Convert(ParameterInfo[] parameters, List<string> args)
    {
        // Delegate parameters take no text argument, so only the others are counted. For (int n,
        // Action done), one argument matches: n comes from it and done from Callback.
        if (parameters.Count(p => !typeof(Delegate).IsAssignableFrom(p.ParameterType)) != args.Count)
            return null;
        object[] values = new object[parameters.Length];
        int next = 0;
        for (int i = 0; i < parameters.Length; i++)
        {
            Type type = parameters[i].ParameterType;
            try
            {
                values[i] = typeof(Delegate).IsAssignableFrom(type) ? Callback(type, parameters[i].Name) : Convert(args[next++], type);
            }
            catch (Exception)
            {
                // A conversion error, such as a word that is not JSON for that type, makes this
                // overload not match rather than failing the command.
                return null;
            }
        }
        return values;
    }

    /// <summary>
    /// A bare word is a string, an enum member's name its member; anything else is read as JSON.
    /// </summary>
    static object Convert(string arg, Type type)
    {
        // Enum.Parse is case-sensitive and throws for an unknown name.
        if (type.IsEnum)
            return Enum.Parse(type, arg);
        if (type == typeof(string) && !arg.StartsWith("\""))
            return arg;
        // Wrapping in brackets lets a bare JSON scalar be read. For an int, "3" becomes "[3]",
        // which is read as an int array whose element 0 is 3.
        return ((Array)JsonMapper.ToObject("[" + arg + "]", type.MakeArrayType())).GetValue(0);
    }

    static Delegate Callback(Type type, string name)
    {
        ParameterExpression[] parameters = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        Expression log = Expression.Call(typeof(Console).GetMethod("WriteLine", new[] { typeof(string) }), Expression.Constant("callback " + name + " called"));
        // The body ignores the delegate's parameters. A delegate type with a return value cannot
        // take a void body, so such a parameter makes the overload fail to convert.
        return Expression.Lambda(type, log, parameters).Compile();
    }

    /// <summary>
    /// Prints each object with its active flag, label text, sprite, alpha and position.
    /// </summary>
    static void Show(Transform t, int depth)
    {
        StringBuilder line = new StringBuilder(new string(' ', depth * 2) + t.name);
        if (!t.gameObject.activeSelf)
            line.Append(" (inactive)");
        if (t.localPosition.x != 0 || t.localPosition.y != 0 || t.localPosition.z != 0)
            line.Append(" pos=" + t.localPosition);
        // Only the quaternion's y part is tested, so a turn about x or z alone is not printed.
        if (t.localRotation.y != 0)
            line.Append(" rot=" + t.localRotation.eulerAngles);
        UILabel label = t.GetComponent<UILabel>();
        if (label != null)
            line.Append(" text=\"" + label.text.Replace("\n", "\\n") + "\"");
        UISprite sprite = t.GetComponent<UISprite>();
        if (sprite != null)
            line.Append(" sprite=" + sprite.spriteName);
        UIWidget widget = t.GetComponent<UIWidget>();
        // A widget's alpha is printed only when it is not 1, but a panel's is printed always, so
        // an object with both prints alpha twice.
        if (widget != null && widget.alpha != 1f)
            line.Append(" alpha=" + widget.alpha.ToString(CultureInfo.InvariantCulture));
        UIPanel panel = t.GetComponent<UIPanel>();
        if (panel != null)
            line.Append(" alpha=" + panel.alpha.ToString(CultureInfo.InvariantCulture));
        UISlider slider = t.GetComponent<UISlider>();
        if (slider != null)
            line.Append(" value=" + slider.value.ToString(CultureInfo.InvariantCulture));
        Console.WriteLine(line);
        for (int i = 0; i < t.childCount; i++)
            Show(t.GetChild(i), depth + 1);
    }
}
