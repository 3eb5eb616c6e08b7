// The start: it does the engine's part. It opens the saved progress, registers the scenes, loads
// SplashScreen, runs frames at 60 a second and reads typed commands from standard input, one a line.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// One frame is 1/60 s, so "wait 0.5" runs Math.Round(0.5 × 60) = 30 frames; a wait of zero or
    /// less runs none.
    /// </summary>
    const float Step = 1f / 60;

    public static void Main(string[] args)
    {
        // The first command-line argument names the progress file; with no argument, player.prefs
        // is used.
        Start(args.Length > 0 ? args[0] : "player.prefs");
        // Commands are read until end of input, where ReadLine gives null, so a piped script runs
        // to its end and then the program exits.
        string line;
        while ((line = Console.ReadLine()) != null) Command(line);
    }

    /// <summary>
    /// The progress file is opened and the builders are registered before Engine.Load names
    /// SplashScreen; the first Frame then starts that scene.
    /// </summary>
    public static void Start(string prefsFile)
    {
        PlayerPrefs.Open(prefsFile);
        Scenes.Register();
        Engine.Load("SplashScreen");
        Frame();
    }

    public static void Command(string line)
    {
        // Runs of spaces count as one separator; blank lines, and lines whose first word starts
        // with #, are skipped.
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        switch (words[0])
        {
            case "wait":
                for (int i = (int)Math.Round(Number(words[1]) * 60); i > 0; i--) Frame();
                return;
            case "touch":
                // The form is "touch phase x y"; the phase name is matched without regard to case.
                // The touch lasts one frame and is then cleared, while mousePosition keeps the
                // point.
                var phase = Enum.Parse<TouchPhase>(words[1], true);
                var point = new Vector2(Number(words[2]), Number(words[3]));
                Input.touches = new[] { new Touch { position = point, phase = phase } };
                Input.mousePosition = point;
                Frame();
                Input.touches = new Touch[0];
                return;
            case "down":
            case "up":
                // This reaches every object with that name, active or not. The list is a snapshot,
                // so objects that handlers create or remove do not change the loop.
                foreach (var go in Engine.All.Where(o => o.name == words[1]).ToList())
                    foreach (var c in go.GetComponents<Component>())
                    {
                        if (words[0] == "down" && c is IPointerDownHandler down) down.OnPointerDown(new PointerEventData());
                        if (words[0] == "up" && c is IPointerUpHandler up) up.OnPointerUp(new PointerEventData());
                    }
                Frame();
                return;
            case "signin":
                // Any word other than "yes" makes the next sign-in fail.
                Social.SignInAccepted = words[1] == "yes";
                return;
            case "show":
                // Inactive objects are printed too; a component whose Describe gives null adds
                // nothing to the line.
                foreach (var go in Engine.All.Where(o => o.name == words[1]))
                    Engine.Print("show " + go.name + " active=" + go.activeInHierarchy + " position=" + go.transform.position
                        + " rotation=" + go.transform.eulerAngles + " scale=" + go.transform.localScale
                        + string.Concat(go.GetComponents<Component>().Select(c => c.Describe()).Where(d => d != null).Select(d => " " + d)));
                return;
        }
        // Any other command has the form "Type.Method [button]". The script is the last active
        // component whose type is exactly Type; a subclass does not match.
        var name = words[0].Split('.');
        var type = typeof(GameManager).Assembly.GetType(name[0]);
        var script = type == null || name.Length != 2 ? null
            : Engine.All.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<Component>()).LastOrDefault(c => c.GetType() == type);
        // GetMethod without flags finds only public methods. An unknown type, a name without
        // exactly one dot, no active instance and a missing method all give the same message.
        if (script == null || type.GetMethod(name[1]) == null)
        {
            Engine.Print("unknown command: " + line);
            return;
        }
        // The optional second word names the button the call stands for. It must be active, and if
        // it has a Button, that Button must be interactable; an object without a Button passes.
        if (words.Length > 1)
        {
            var button = Engine.All.FirstOrDefault(o => o.name == words[1] && o.activeInHierarchy);
            if (button == null || button.GetComponent<Button>()?.interactable == false)
            {
                Engine.Print("not pressed: " + words[1] + " is not active and interactable");
                // A refused press still runs one frame, so time moves on the same as for a press.
                Frame();
                return;
            }
            // This is set before the call, so the called method can read which object was pressed
            // from EventSystem.current.
            EventSystem.current.currentSelectedGameObject = button;
        }
        Engine.Call(script, name[1]);
        Frame();
    }

    /// <summary>One frame; after a scene load, one more, so that the new scene's scripts have started.</summary>
    static void Frame()
    {
        if (Engine.Frame(Step)) Engine.Frame(Step);
    }

    /// <summary>
    /// The invariant culture keeps "0.5" readable under any locale. Text that is not a number
    /// throws, and Command does not catch the exception.
    /// </summary>
    static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);
}
