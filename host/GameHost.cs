// The device and the engine's player: starts at Preloader, runs the frame loop, and turns typed
// commands into touch, clicks, keys, physics contacts and the other network device.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;

public class GameHost
{
    public GameHost(TextWriter output, string prefsFile)
    {
        Engine.Reset();
        Engine.Out = output;
        Engine.SceneBuilder = Scenes.Build;
        PlayerPrefs.Load(prefsFile);
        Application.systemLanguage = SystemLanguage.English;
        UnityEngine.Random.InitState(1);
    }

    public bool Quit { get { return Engine.QuitRequested; } }

    public void Start() { Engine.LoadNow("Preloader"); }

    public void Wait(float seconds)
    {
        int frames = (int)Math.Round(seconds / Engine.FrameStep);
        for (int i = 0; i < frames && !Quit; i++) Engine.Frame();
    }

    private static void Say(string line) { Engine.Log(line); }

    public void Execute(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        string rest = words.Length > 1 ? line.Trim().Substring(words[0].Length).Trim() : string.Empty;
        switch (words[0])
        {
            case "load":
                if (!Scenes.Exists(rest)) { Say("no scene named " + rest); return; }
                Application.LoadLevel(rest);
                Engine.Frame();
                return;
            case "wait":
                if (!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds)) { Say("wait needs seconds"); return; }
                Wait(seconds);
                return;
            case "click":
                {
                    GameObject go = Named(rest);
                    if (go == null) return;
                    Engine.SendToObjectQuietly(go, "OnClick");
                    Engine.Frame();
                    return;
                }
            case "type":
                {
                    GameObject go = words.Length > 1 ? Named(words[1]) : null;
                    UIInput input = go == null ? null : go.GetComponent<UIInput>();
                    if (input == null) { if (go != null) Say(words[1] + " is not an input"); return; }
                    input.value = rest.Substring(words[1].Length).Trim();
                    input.Submit();
                    Engine.Frame();
                    return;
                }
            case "press":
            case "release":
                {
                    Vector3? point = ScreenPoint(words);
                    if (point == null) return;
                    Input.Finger(words[0] == "press", point.Value);
                    Engine.Frame();
                    return;
                }
            case "key":
                if (!Enum.TryParse(rest, out KeyCode key)) { Say("no key named " + rest); return; }
                Input.Key(key);
                Engine.Frame();
                return;
            case "hit":
                {
                    if (words.Length < 3) { Say("hit needs two objects"); return; }
                    GameObject a = Named(words[1]), b = Named(words[2]);
                    if (a == null || b == null) return;
                    Physics.Contact(a, b);
                    Engine.Frame();
                    return;
                }
            case "rest":
                foreach (GameObject go in GameObject.FindObjectsInScene())
                    if (go.rigidbody != null) go.rigidbody.velocity = Vector3.zero;
                return;
            case "lang":
                if (!Enum.TryParse(rest, out SystemLanguage language)) { Say("no language named " + rest); return; }
                Application.systemLanguage = language;
                return;
            case "peer":
                Peer(words);
                return;
            case "show":
                Show(rest);
                return;
            case "prefs":
                foreach (var pair in PlayerPrefs.All) Say(pair.Key + " = " + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
                return;
            case "quit":
                Engine.QuitRequested = true;
                return;
            default:
                Say("unknown command " + words[0]);
                return;
        }
    }

    private static GameObject Named(string name)
    {
        GameObject go = GameObject.Find(name);
        if (go == null) Say("no active object named " + name);
        return go;
    }

    private static Vector3? ScreenPoint(string[] words)
    {
        if (words.Length == 3 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
            return new Vector3(x, y, 0);
        if (words.Length != 2) { Say(words[0] + " needs an object or a pixel"); return null; }
        GameObject go = Named(words[1]);
        if (go == null) return null;
        Camera camera = Camera.main;
        if (camera == null) { Say("no main camera to see " + words[1]); return null; }
        Vector3 p = camera.WorldToScreenPoint(go.transform.position);
        return new Vector3(p.x, p.y, 0);
    }

    private static void Peer(string[] words)
    {
        string verb = words.Length > 1 ? words[1] : string.Empty;
        if (verb == "join") { if (!Network.PeerJoin()) Say("peer: this device is not a server waiting for a player"); else Engine.Frame(); }
        else if (verb == "leave") { if (!Network.PeerLeave()) Say("peer: no other device is connected"); else Engine.Frame(); }
        else if (verb == "host" && words.Length > 2) MasterServer.PeerHost(words[2], words.Length > 3 ? words[3] : null);
        else Say("peer join|leave|host NAME [PASSWORD]");
    }

    private static void Show(string name)
    {
        foreach (GameObject go in GameObject.FindObjectsInScene())
        {
            if (!go.activeInHierarchy || (name != string.Empty && go.name != name)) continue;
            var line = new StringBuilder("- " + go.name);
            if (go.tag != "Untagged") line.Append(" [" + go.tag + "]");
            line.Append(" at " + go.transform.position);
            float turned = Quaternion.Angle(Quaternion.identity, go.transform.rotation);
            if (turned > 0.01f) line.Append(" turned " + turned.ToString("0.#", CultureInfo.InvariantCulture) + " degrees");
            if (go.rigidbody != null) line.Append(" velocity " + go.rigidbody.velocity);
            UILabel label = go.GetComponent<UILabel>();
            if (label != null) line.Append(" text \"" + label.text.Replace("\n", "\\n") + "\"");
            TextMesh mesh = go.GetComponent<TextMesh>();
            if (mesh != null) line.Append(" text \"" + mesh.text + "\"");
            UISprite sprite = go.GetComponent<UISprite>();
            if (sprite != null) line.Append(" sprite " + sprite.spriteName);
            Say(line.ToString());
        }
    }
}
