// Runs the game from typed commands; see the README for the list.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static void Main(string[] args)
    {
        // Parsing and formatting use the invariant culture, so "wait 0.5" parses and fill prints
        // as 0.50 whatever the machine's locale.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        int p = Array.IndexOf(args, "--platform");
        // The word after --platform must be a RuntimePlatform member name, which Enum.Parse
        // matches case-sensitively.
        if (p >= 0) Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[p + 1]);
        int save = Array.IndexOf(args, "--save");
        if (save >= 0) PlayerPrefs.UseFile(args[save + 1]);
        Scenes.Launch();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // The split happens only at the first space, so "click My Button Press" gives the
            // command "click" and rest "My Button Press".
            string[] w = line.Trim().Split(' ', 2);
            string rest = w.Length > 1 ? w[1] : "";
            try
            {
                if (w[0] == "quit") break;
                else if (w[0] == "wait") Scenes.Wait(float.Parse(rest));
                else if (w[0] == "click") Click(rest.Substring(0, rest.LastIndexOf(' ')), rest.Substring(rest.LastIndexOf(' ') + 1));
                else if (w[0] == "touch") Input.SetTouch(rest == "none" ? (float?)null : float.Parse(rest));
                else if (w[0] == "axis") Input.SetAxis(float.Parse(rest));
                else if (w[0] == "key") Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), rest));
                else if (w[0] == "show") Show(rest);
                else if (w[0] == "prefs")
                    foreach (var kv in PlayerPrefs.All.OrderBy(kv => kv.Key)) Console.WriteLine(kv.Key + " = " + kv.Value);
                else if (w[0] != "") Console.WriteLine("commands: wait S, click OBJECT METHOD, touch X|none, axis V, key Escape, show NAME, prefs, quit");
            }
            catch (Exception e) when (e is FormatException || e is ArgumentException)
            {
                // A bad number, enum name or split echoes the line after a question mark and the
                // loop reads on. Other exceptions are not caught here.
                Console.WriteLine("? " + line);
            }
        }
        // As the engine does at quit.
        PlayerPrefs.Save();
    }

    // A UI button press: a public method of a component on an active object.
    public static void Click(string name, string method)
    {
        // Find sees only active scene objects, so a button on a hidden panel reports no active
        // button.
        GameObject g = GameObject.Find(name);
        MethodInfo m = null;
        Component target = null;
        // The click goes to the first component, in the order added, that has a public
        // parameterless method of that name.
        foreach (Component c in g == null ? new Component[0] : Host.Components(g))
            if ((m = c.GetType().GetMethod(method, Type.EmptyTypes)) != null) { target = c; break; }
        if (target == null) Console.WriteLine("no active button " + name + " with " + method);
        else if (Scenes.Covers.TryGetValue(name + " " + method, out GameObject cover) && GameObject.Find(cover.name) == cover)
            Console.WriteLine(name + " " + method + " is covered by " + cover.name);
        else
            try { m.Invoke(target, null); }
            catch (TargetInvocationException e) { Host.Print(name + "." + method + ": " + e.InnerException.Message); }
    }

    static void Show(string name)
    {
        // Inactive objects are listed too, one line each, since Objects is the whole scene.
        if (!Host.Objects.Any(o => o.name == name)) Console.WriteLine("no object " + name);
        foreach (GameObject g in Host.Objects.Where(o => o.name == name))
        {
            Text t = g.GetComponent<Text>();
            Image i = g.GetComponent<Image>();
            AudioSource a = g.GetComponent<AudioSource>();
            Animator n = g.GetComponent<Animator>();
            // Colour channels print as 0 to 255, rounded half to even: 0.5 gives 127.5, which
            // prints as 128.
            Console.WriteLine(name + (g.activeSelf ? " (active)" : " (inactive)")
                + (t != null ? " text \"" + t.text + "\"" : "")
                + (i != null ? " sprite " + (i.sprite == null ? "none" : i.sprite.name) + " fill " + i.fillAmount.ToString("0.00")
                    + " colour " + string.Join(",", new[] { i.color.r, i.color.g, i.color.b, i.color.a }.Select(c => Math.Round(c * 255))) : "")
                + (n != null ? " flags [" + string.Join(",", n.Flags) + "]" : "")
                + (a != null ? " sounds " + a.Played.Count : ""));
        }
    }
}
