// The Unity host's part: builds and starts the scene, then runs a frame a line.
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Awake is sent first, so SoundController.Static is set before any Start or Update runs.
    /// </summary>
    public static void Main()
    {
        GameObject ads = new("Admanager");
        Admanager admanager = ads.AddComponent<Admanager>();
        GameObject sound = new("SoundController");
        // AddComponent copies the object's name, so the click source is named SoundController and
        // its Play prints SoundController plays.
        sound.AddComponent<SoundController>().clickSound = sound.AddComponent<AudioSource>();
        GameObject dialog = new("ExitDialog");
        ExitDialogScript exit = dialog.AddComponent<ExitDialogScript>();
        exit.uiCamera = dialog.AddComponent<Camera>();
        exit.mainMenu = new("MainMenu") { activeSelf = false };
        exit.scoreButton = new("ScoreButton") { activeSelf = false };
        exit.buttonTexture = new[] { new Texture { name = "normal" }, new Texture { name = "pressed" } };
        // Yes covers x 0 to 80 and No covers x 100 to 180, both over y 0 to 80; a point at x 90
        // hits neither.
        exit.menuButtonRenders = new[] { Button("Yes", 0, exit), Button("No", 100, exit) };
        sound.SendMessage("Awake");
        ads.SendMessage("Start");
        dialog.SendMessage("Start");

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ');
            // Both keys are reset on every line, so a press or release lasts for one Update only.
            Input.keyDown = words[0] == "down" ? KeyCode.Mouse0 : null;
            Input.keyUp = words[0] == "up" ? KeyCode.Mouse0 : null;
            if (words.Length == 3)
            {
                Input.mousePosition = new() { x = float.Parse(words[1]), y = float.Parse(words[2]) };
                dialog.SendMessage("Update");
            }
            else
            {
                // Any other line is taken as the name of a public Admanager method; an unknown
                // name finds nothing and is skipped.
                typeof(Admanager).GetMethod(line)?.Invoke(admanager, null);
            }
            Console.WriteLine("Yes " + exit.menuButtonRenders[0].material.mainTexture.name
                + " No " + exit.menuButtonRenders[1].material.mainTexture.name
                + " dialog " + dialog.activeSelf + " mainMenu " + exit.mainMenu.activeSelf
                + " scoreButton " + exit.scoreButton.activeSelf);
        }
    }

    /// <summary>
    /// The collider registers itself with Physics when built, so the raycast finds it; min.y stays
    /// 0.
    /// </summary>
    static Renderer Button(string name, float x, ExitDialogScript exit)
    {
        Collider collider = new GameObject(name).AddComponent<Collider>();
        collider.min.x = x;
        collider.max = new() { x = x + 80, y = 80 };
        Renderer renderer = collider.gameObject.AddComponent<Renderer>();
        renderer.material.mainTexture = exit.buttonTexture[0];
        return renderer;
    }
}
