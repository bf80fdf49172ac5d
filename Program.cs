// The start: builds the scene the scripts expect, as the Unity editor would, plays a first frame,
// then turns each typed line into the input the engine would deliver and answers with one line.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the scene once in the constructor, then maps each command line to one reply in Handle.
/// </summary>
public class Program
{
    /// <summary>
    /// Public so the tests can read the zoom area's scale directly.
    /// </summary>
    public RectTransform zoomArea;
    public BoxManger boxManger;
    public HPdropGameObject hpDrop;

    /// <summary>
    /// Reads lines until standard input ends and prints Handle's reply to each.
    /// </summary>
    public static void Main()
    {
        var program = new Program();
        string line;
        while ((line = Console.ReadLine()) != null) Console.WriteLine(program.Handle(line));
    }

    /// <summary>
    /// Order matters: each AddComponent of a behaviour runs its Awake at once, so the static
    /// instances are set here, while fields such as the buttons are assigned after Awake; the
    /// closing Engine.Step then gives every behaviour its Start and first Update with all fields
    /// filled.
    /// </summary>
    public Program()
    {
        zoomArea = new GameObject("zoomArea").AddComponent<RectTransform>();
        new GameObject("zoom").AddComponent<Test>().zoomArea = zoomArea;

        var box = new GameObject("box");
        box.AddComponent<Animator>();
        boxManger = box.AddComponent<BoxManger>();
        boxManger.open_menu_Button = new GameObject("open_menu_Button").AddComponent<Button>();
        boxManger.openButton = new GameObject("openButton").AddComponent<Button>();
        boxManger.BoxItemPanel = new GameObject("BoxItemPanel");
        // Starts hidden so the menu reply shows whether the button turned the panel on.
        boxManger.BoxItemPanel.SetActive(false);
        boxManger.BoxItem_sprite = new GameObject("BoxItem_sprite").AddComponent<Image>();
        boxManger.BoxItem_title = new GameObject("BoxItem_title").AddComponent<Text>();
        boxManger.BoxItem_content = new GameObject("BoxItem_content").AddComponent<Text>();
        // Named so the open reply can show which sprite the item picked.
        boxManger.sprites = new[] { new Sprite { name = "sprite0" }, new Sprite { name = "sprite1" } };

        var playerManger = new GameObject("PlayerManger").AddComponent<PlayerManger>();
        playerManger.player = new GameObject("player") { tag = "Player" };
        playerManger.gear = new GameObject("gear");
        // Starts hidden so the gear reply shows whether the buff turned it on.
        playerManger.gear.SetActive(false);
        var enemyMaveManger = new GameObject("EnemyMaveManger").AddComponent<EnemyMaveManger>();
        // Three enemies, so the replies show the count before and after the boom buff.
        for (int i = 0; i < 3; i++) enemyMaveManger.allMave.Add(new GameObject("enemy" + i));
        hpDrop = new GameObject("hpDrop").AddComponent<HPdropGameObject>();
        // A nonzero start, so the touch reply shows whether the drop moved.
        hpDrop.transform.position = new Vector3(3, 4);
        Engine.Step();
    }

    public string Handle(string line)
    {
        // Repeated spaces are dropped, so a blank line gives no words and falls through to the
        // help text.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            switch (words.Length > 0 ? words[0] : "")
            {
                case "scroll":
                    // The mouse position is set before the frame, and the wheel axis is raised for
                    // exactly one Step, then reset to 0 so later frames see no scroll.
                    Input.mousePosition = new Vector3(float.Parse(words[2]), float.Parse(words[3]));
                    Input.axes["Mouse ScrollWheel"] = float.Parse(words[1]);
                    Engine.Step();
                    Input.axes["Mouse ScrollWheel"] = 0;
                    // From the start, scroll 0.1 400 300 replies scale (0.9, 0.9, 0.9) position
                    // (40, 30, 0), as the tests expect.
                    return $"scale {zoomArea.localScale} position {zoomArea.localPosition}";
                case "menu":
                    boxManger.open_menu_Button.onClick.Invoke();
                    return "panel shows: " + boxManger.BoxItemPanel.activeSelf;
                case "open":
                    boxManger.openButton.onClick.Invoke();
                    // The chest animation's end event.
                    if (boxManger.GetComponent<Animator>().GetBool("openBox")) boxManger.openFinish();
                    // The null-conditional prints an empty name, not an exception, when no sprite
                    // is set.
                    return $"{boxManger.BoxItem_sprite.sprite?.name} {boxManger.BoxItem_title.text} {boxManger.BoxItem_content.text}";
                case "touch":
                    // A missing tag word throws IndexOutOfRange and gives the help text.
                    var other = new GameObject("other") { tag = words[1] };
                    hpDrop.gameObject.SendMessage("OnTriggerEnter2D", other.AddComponent<Collider2D>());
                    // Thirty frames, 0.6 seconds at 0.02 each, let any motion or delayed Invoke on
                    // the drop play out before the reply is read.
                    for (int i = 0; i < 30; i++) Engine.Step();
                    return $"hp {PlayerManger.instance.hp} drop {hpDrop.transform.position} shows: {hpDrop.gameObject.activeSelf}";
                case "gear":
                    return Apply(new Gear());
                case "boom":
                    return Apply(new NuclearExplosionBOOM());
            }
        }
        catch (Exception e) when (e is FormatException or IndexOutOfRangeException) { }
        // Reached for an unknown or empty command, a missing word, or a number that does not
        // parse.
        return "commands: scroll DELTA X Y | menu | open | touch TAG | gear | boom";
    }

    // As the game applies the buff the player picks.
    string Apply(Buff buff)
    {
        // No frame runs after OnEnter, so the reply shows only what the buff changes at once.
        buff.OnEnter();
        return $"{buff.title} {buff.content} gear shows: {PlayerManger.instance.gear.activeSelf}"
            + $" enemies: {EnemyMaveManger.instance.allMave.Count}";
    }
}
