// The start: plays the engine's part for the game and no more. It points persistentDataPath at a
// folder, loads the first scene (the bootstrap prefab, src/Resources/Bootstrap.prefab), runs frames
// at a fixed step in real time until the game quits or the given time passes (then the player is
// closed: OnApplicationQuit), and delivers the taps of a taps file as a button's persistent
// listener would: a call of a public method of the component on a live object of the scene.
// Everything printed is the game's own Debug output, except errors in the arguments or taps file.
//
//   dotnet run --project example -- [--data DIR] [--time SECONDS] [TAPS]
//     --data DIR      the folder of persistentDataPath (else COOKINGFRIENDS_DATA, else the default)
//     --time SECONDS  how long the game runs (else until it quits)
//     TAPS            a taps file: one tap a line, "SECONDS [OBJECT/]Component.Method(ARGS)": at
//                     that time of the game the method is called on the active object holding the
//                     component (named as in the asset files), or on the active object named OBJECT
//                     (a level's grid cell: Cell_X_Y); ARGS are plain literals separated by commas:
//                     numbers, true/false, "strings" (\" and \\ inside), enum values by name,
//                     null for an object (the PointerEventData of a pointer handler).
//                     "SECONDS Input.Tap(X, Y)" taps the screen at pixel X, Y (from the lower left
//                     corner) for one frame. Blank lines and lines starting with # are skipped.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Example
{
    public static class Program
    {
        private const double Step = 1.0 / 30.0;
        private const string FirstScene = "Bootstrap";

        public static int Main(string[] args)
        {
            double limit = double.PositiveInfinity;
            string tapsFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--data" && i + 1 < args.Length)
                {
                    Environment.SetEnvironmentVariable("COOKINGFRIENDS_DATA", Path.GetFullPath(args[++i]));
                }
                else if (args[i] == "--time" && i + 1 < args.Length && double.TryParse(args[i + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out limit))
                {
                    i++;
                }
                else if (!args[i].StartsWith("--", StringComparison.Ordinal) && tapsFile == null)
                {
                    tapsFile = args[i];
                }
                else
                {
                    Console.Error.WriteLine("usage: example [--data DIR] [--time SECONDS] [TAPS]");
                    return 2;
                }
            }
            List<Tap> taps = tapsFile == null ? new List<Tap>() : Tap.ReadFile(tapsFile);
            if (taps == null)
            {
                return 2;
            }

            GameObject scene = Resources.Load<GameObject>(FirstScene);
            if (scene == null)
            {
                Console.Error.WriteLine("example: no first scene: Resources has no " + FirstScene + ".prefab");
                return 1;
            }
            Object.Instantiate(scene);

            var clock = Stopwatch.StartNew();
            int next = 0;
            for (long frame = 0; !EngineLoop.QuitRequested; frame++)
            {
                double now = frame * Step;
                if (now >= limit)
                {
                    EngineLoop.SendApplicationQuit();
                    break;
                }
                for (; next < taps.Count && taps[next].At <= now; next++)
                {
                    taps[next].Deliver();
                }
                EngineLoop.RunFrame((float)Step);
                TimeSpan ahead = TimeSpan.FromSeconds((frame + 1) * Step) - clock.Elapsed;
                if (ahead > TimeSpan.Zero)
                {
                    Thread.Sleep(ahead);
                }
            }
            return 0;
        }

        private sealed class Tap
        {
            private static readonly Regex Line = new Regex(@"^\s*(\d+(?:\.\d+)?)\s+(?:([^\s/]+)/)?([\w.]+)\.(\w+)\((.*)\)\s*$");
            private static readonly Regex ScreenLine = new Regex(@"^\s*(\d+(?:\.\d+)?)\s+Input\.Tap\(\s*(\d+(?:\.\d+)?)\s*,\s*(\d+(?:\.\d+)?)\s*\)\s*$");
            private static readonly Regex Literal = new Regex(@"\G\s*(?:""((?:[^""\\]|\\.)*)""|(true|false)\b|(-?\d+(?:\.\d+)?)|([A-Za-z_][\w.]*))\s*(,|$)");

            public double At;
            private string where;
            private string holder;
            private Type component;
            private MethodInfo method;
            private object[] args;
            private Vector2? screen;

            // The taps in time order, or null after printing each fault of the file.
            public static List<Tap> ReadFile(string file)
            {
                string[] lines;
                try
                {
                    lines = File.ReadAllLines(file);
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
                {
                    Console.Error.WriteLine("example: can't read the taps file: " + e.Message);
                    return null;
                }
                var taps = new List<Tap>();
                bool faults = false;
                for (int i = 0; i < lines.Length; i++)
                {
                    string text = lines[i].Trim();
                    if (text.Length == 0 || text.StartsWith("#", StringComparison.Ordinal))
                    {
                        continue;
                    }
                    string where = file + ":" + (i + 1);
                    string fault = Parse(text, where, out Tap tap);
                    if (fault != null)
                    {
                        Console.Error.WriteLine(where + ": " + fault);
                        faults = true;
                        continue;
                    }
                    taps.Add(tap);
                }
                // A stable sort: taps at the same time keep the file's order.
                taps = taps.OrderBy(t => t.At).ToList();
                return faults ? null : taps;
            }

            private static string Parse(string text, string where, out Tap tap)
            {
                tap = null;
                Match s = ScreenLine.Match(text);
                if (s.Success)
                {
                    tap = new Tap
                    {
                        At = double.Parse(s.Groups[1].Value, CultureInfo.InvariantCulture),
                        screen = new Vector2(float.Parse(s.Groups[2].Value, CultureInfo.InvariantCulture), float.Parse(s.Groups[3].Value, CultureInfo.InvariantCulture))
                    };
                    return null;
                }
                Match m = Line.Match(text);
                if (!m.Success)
                {
                    return "not SECONDS [OBJECT/]Component.Method(ARGS) or SECONDS Input.Tap(X, Y)";
                }
                Type type = EngineLoop.FindType(m.Groups[3].Value);
                if (type == null || !typeof(Component).IsAssignableFrom(type))
                {
                    return "no component type " + m.Groups[3].Value;
                }
                var literals = new List<object>();
                string argText = m.Groups[5].Value;
                if (argText.Trim().Length > 0)
                {
                    for (int at = 0; at < argText.Length;)
                    {
                        Match a = Literal.Match(argText, at);
                        if (!a.Success || a.Length == 0)
                        {
                            return "not a plain literal: " + argText.Substring(at).Trim();
                        }
                        literals.Add(a.Groups[1].Success ? Regex.Replace(a.Groups[1].Value, @"\\(.)", "$1")
                            : a.Groups[2].Success ? (object)(a.Groups[2].Value == "true")
                            : a.Groups[3].Success ? double.Parse(a.Groups[3].Value, CultureInfo.InvariantCulture)
                            : new Name(a.Groups[4].Value));
                        at += a.Length;
                    }
                }
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
                {
                    object[] args = method.Name == m.Groups[4].Value ? Convert(literals, method.GetParameters()) : null;
                    if (args != null)
                    {
                        tap = new Tap
                        {
                            At = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture),
                            where = where,
                            holder = m.Groups[2].Success ? m.Groups[2].Value : null,
                            component = type,
                            method = method,
                            args = args
                        };
                        return null;
                    }
                }
                return "no public method " + type.Name + "." + m.Groups[4].Value + " that takes these arguments";
            }

            private static object[] Convert(List<object> literals, ParameterInfo[] parameters)
            {
                if (parameters.Length != literals.Count)
                {
                    return null;
                }
                var args = new object[literals.Count];
                for (int i = 0; i < args.Length; i++)
                {
                    Type p = parameters[i].ParameterType;
                    object value = literals[i];
                    if (p.IsEnum && value is Name name)
                    {
                        string member = name.Text.Substring(name.Text.LastIndexOf('.') + 1);
                        if (!Enum.IsDefined(p, member))
                        {
                            return null;
                        }
                        args[i] = Enum.Parse(p, member);
                    }
                    else if (value is double number && p.IsPrimitive && p != typeof(bool) && p != typeof(char))
                    {
                        if (p != typeof(float) && p != typeof(double) && number != Math.Floor(number))
                        {
                            return null;
                        }
                        args[i] = System.Convert.ChangeType(number, p, CultureInfo.InvariantCulture);
                    }
                    else if ((value is string && p == typeof(string)) || (value is bool && p == typeof(bool)))
                    {
                        args[i] = value;
                    }
                    else if (value is Name none && none.Text == "null" && !p.IsValueType)
                    {
                        args[i] = null;
                    }
                    else
                    {
                        return null;
                    }
                }
                return args;
            }

            // Called before the frame that starts at or after the tap's time.
            public void Deliver()
            {
                if (screen is Vector2 at)
                {
                    Input.Tap(at.x, at.y);
                    return;
                }
                Object target = holder == null ? Object.FindObjectOfType(component)
                    : Object.FindObjectsOfType(component).FirstOrDefault(c => c.name == holder);
                if (target == null)
                {
                    Console.Error.WriteLine(where + ": no active object " + (holder ?? "") + " holds a " + component.Name + " at " + At + " s");
                    return;
                }
                try
                {
                    method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        private sealed class Name
        {
            public readonly string Text;

            public Name(string text)
            {
                Text = text;
            }
        }
    }
}
