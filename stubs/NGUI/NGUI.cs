// Stand-in for NGUI, the game's UI library: widgets, labels, sprites, buttons (a click is NGUI's:
// the message OnClick to the clicked object), inputs, tweens, the UI root, grids, event delegates
// and NGUITools. Nothing is drawn; labels keep their text and sprites their names.
using System.Collections.Generic;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public int width = 100;
    public int height = 100;
    public Color color = Color.white;
}

public class UILabel : UIWidget
{
    public string text = string.Empty;
}

public class UISprite : UIWidget
{
    public string spriteName = string.Empty;
}

public class EventDelegate : IRemappable
{
    public delegate void Callback();

    private readonly Callback callback;

    public EventDelegate(Callback callback) { this.callback = callback; }

    /// <summary>A copied object's delegate calls the copy's own script, as NGUI keeps the target and method.</summary>
    public object Remap(System.Func<Object, Object> map)
    {
        var target = callback.Target as Object;
        if (target == null) return this;
        return new EventDelegate((Callback)System.Delegate.CreateDelegate(typeof(Callback), map(target), callback.Method));
    }

    public static void Add(List<EventDelegate> list, Callback callback) { list.Add(new EventDelegate(callback)); }

    public static void Execute(List<EventDelegate> list)
    {
        foreach (EventDelegate d in new List<EventDelegate>(list)) d.callback();
    }
}

public class UIButton : MonoBehaviour
{
    public List<EventDelegate> onClick = new List<EventDelegate>();
    public bool isEnabled = true;
    public Color defaultColor = Color.white;
    public Color shownColor = Color.white;

    /// <summary>Shows defaultColor at once.</summary>
    public void UpdateColor(bool shouldBeEnabled, bool immediate) { shownColor = defaultColor; }

    void OnClick()
    {
        if (isEnabled) EventDelegate.Execute(onClick);
    }
}

public class UIInput : MonoBehaviour
{
    public List<EventDelegate> onChange = new List<EventDelegate>();
    public List<EventDelegate> onSubmit = new List<EventDelegate>();
    private string text = string.Empty;

    /// <summary>Setting a new value fires onChange, as typing does.</summary>
    public string value
    {
        get { return text; }
        set
        {
            if (text == value) return;
            text = value;
            EventDelegate.Execute(onChange);
        }
    }

    public void Submit() { EventDelegate.Execute(onSubmit); }
}

/// <summary>Plays the object's tweens forward or back; onFinished fires after the duration, in real time.</summary>
public class UIPlayTween : MonoBehaviour
{
    public List<EventDelegate> onFinished = new List<EventDelegate>();
    public float duration = 0.5f;
    public bool playingForward;
    /// <summary>Hides the object once it has played back.</summary>
    public bool disableWhenFinished;
    private bool running;

    public void Play(bool forward)
    {
        playingForward = forward;
        if (running) return;
        running = true;
        Engine.After(duration, () =>
        {
            running = false;
            if (!this) return;
            if (disableWhenFinished && !playingForward) gameObject.SetActive(false);
            EventDelegate.Execute(onFinished);
        });
    }
}

public class TweenScale : MonoBehaviour
{
    public void PlayForward() { }
}

public class UIRoot : MonoBehaviour
{
    public int activeHeight = 768;
}

public class UIGrid : MonoBehaviour
{
    public float cellHeight = 60f;

    /// <summary>Lays the children out one under another.</summary>
    public void Reposition()
    {
        int i = 0;
        foreach (Transform child in transform) child.localPosition = new Vector3(0, -cellHeight * i++, 0);
    }
}

public static class NGUITools
{
    /// <summary>Shows or hides a piece of the UI; a change is printed, as a person would see it.</summary>
    public static void SetActive(GameObject go, bool state)
    {
        if (go == null || go.activeSelf == state) return;
        go.SetActive(state);
        Debug.Log((state ? "shown " : "hidden ") + go.name);
    }

    public static void SetActiveSelf(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        var go = (GameObject)Object.Instantiate(prefab);
        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localScale = Vector3.one;
        return go;
    }

    public static void Destroy(Object obj)
    {
        var go = obj as GameObject;
        if (go != null) go.transform.parent = null;
        Object.Destroy(obj);
    }

    public static void PlaySound(AudioClip clip) { AudioSource.Play(clip, 1f); }
}
