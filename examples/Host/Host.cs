using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Does the host's part of the engine: the frame loop, and what the player does, one typed command a
/// line. Each command but show and scene is followed by a frame.
/// </summary>
public class Host
{
    /// <summary>
    /// Game seconds per frame; wait and bump turn seconds into frames with it.
    /// </summary>
    public const float FrameLength = 0.02f;
    readonly TextWriter output;

    public Host(TextWriter output)
    {
        this.output = output;
    }

    public void Run(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        try
        {
            // A missing argument, as in a bare touch, throws IndexOutOfRangeException here and
            // comes out as an error line.
            Execute(words);
        }
        catch (Exception e)
        {
            output.WriteLine("error: " + e.Message);
        }
    }

    void Execute(string[] words)
    {
        switch (words[0])
        {
            case "touch":
                Touchable(words[1]).SendMessage("OnTriggerEnter2D", PlayerCollider());
                Frame();
                break;
            case "leave":
                Touchable(words[1]).SendMessage("OnTriggerExit2D", PlayerCollider());
                Frame();
                break;
            case "bump":
                // The message is sent once per frame for the whole span, as a contact that lasts;
                // bump Orc 0.05 sends it three times.
                for (int i = Frames(words[2]); i > 0; i--)
                {
                    Touchable(words[1]).SendMessage("OnCollisionStay2D", new Collision2D(PlayerCollider()));
                    Frame();
                }
                break;
            case "click":
                Button button = Named(words[1]).GetComponent<Button>() ?? throw new ArgumentException(words[1] + " has no button");
                // A disabled or non-interactable button runs no listeners, but the frame still
                // passes.
                if (button.interactable && button.enabled)
                {
                    button.onClick.Invoke();
                }
                Frame();
                break;
            case "send":
                Named(words[1]).SendMessage(words[2], words.Length > 3 ? Value(words[3]) : null);
                Frame();
                break;
            case "key":
                // The name must match a KeyCode member exactly, as in key E; the key reads as down
                // only in the frame run next.
                EngineLoop.PressKey(Enum.Parse<KeyCode>(words[1]));
                Frame();
                break;
            case "wait":
                for (int i = Frames(words[1]); i > 0; i--)
                {
                    Frame();
                }
                break;
            case "show":
                Show(Named(words[1]));
                break;
            case "scene":
                // Only root objects whose own active flag is set are listed.
                foreach (GameObject root in SceneManager.GetActiveScene().GetRootGameObjects().Where(go => go.activeSelf))
                {
                    output.WriteLine(root.name + " " + root.transform.position);
                }
                break;
            default:
                output.WriteLine("error: unknown command " + words[0]);
                break;
        }
    }

    public void Frame()
    {
        EngineLoop.Frame(FrameLength);
    }

    static int Frames(string seconds)
    {
        // Rounds up, so a partial frame counts as a whole one: 0.05 s is 2.5 frames and gives 3,
        // while 0 or a negative time gives no frames.
        return (int)Math.Ceiling(float.Parse(seconds, CultureInfo.InvariantCulture) / FrameLength);
    }

    static GameObject Named(string name)
    {
        return Newest(name) ?? throw new ArgumentException("no active object named " + name);
    }

    /// <summary>
    /// The active object of that name made last, or null.
    /// </summary>
    public static GameObject Newest(string name)
    {
        return UnityEngine.Object.FindObjectsOfType<GameObject>().Where(go => go.name == name).OrderBy(go => go.GetInstanceID()).LastOrDefault();
    }

    /// <summary>
    /// As physics would, only an object with an enabled collider is touched.
    /// </summary>
    static GameObject Touchable(string name)
    {
        GameObject go = Named(name);
        Collider2D collider = go.GetComponent<Collider2D>();
        if (collider == null || !collider.enabled)
        {
            throw new ArgumentException(name + " has no enabled collider");
        }
        return go;
    }

    static Collider2D PlayerCollider()
    {
        return GameObject.FindWithTag("Player").GetComponent<Collider2D>();
    }

    /// <summary>
    /// A number, or else the collider of the object of that name (a contact), or else the word.
    /// </summary>
    static object Value(string word)
    {
        // Tried in this order: "3" gives an int, "2.5" a float, and any other word the collider of
        // the newest active object of that name, falling back to the word itself when no such
        // collider is found.
        if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out int whole))
        {
            return whole;
        }
        if (float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out float number))
        {
            return number;
        }
        return Newest(word)?.GetComponent<Collider2D>() ?? (object)word;
    }

    void Show(GameObject go)
    {
        Transform t = go.transform;
        output.WriteLine(go.name + ": active " + go.activeSelf + ", at " + t.position + ", rotation " + t.rotation.eulerAngles + ", scale " + t.localScale);
        Text text = go.GetComponent<Text>();
        if (text != null)
        {
            output.WriteLine("  text: " + text.text);
        }
        Image image = go.GetComponent<Image>();
        if (image != null)
        {
            output.WriteLine("  picture: " + (image.sprite == null ? "none" : image.sprite.name) + ", colour " + image.color);
        }
        SpriteRenderer sprite = go.GetComponent<SpriteRenderer>();
        if (sprite != null)
        {
            output.WriteLine("  sprite: " + sprite.sprite);
        }
        Button button = go.GetComponent<Button>();
        if (button != null)
        {
            output.WriteLine("  interactable: " + button.interactable);
        }
        AudioSource audio = go.GetComponent<AudioSource>();
        // Only the most recent clip is shown.
        if (audio != null && audio.played.Count > 0)
        {
            output.WriteLine("  played: " + audio.played.Last());
        }
        for (int i = 0; i < t.childCount; i++)
        {
            // activeSelf is the child's own flag, so a child can read active under an inactive
            // parent.
            output.WriteLine("  child " + t.GetChild(i).name + (t.GetChild(i).gameObject.activeSelf ? " (active)" : " (inactive)"));
        }
    }
}
