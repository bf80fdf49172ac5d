/// <summary>
/// A buff's kind, icon index and text, with enter, exit and update hooks.
/// </summary>
public interface Buff
{
    BuffType type { get; set; }
    int icon_idx { get; set; }
    string title { get; set; }
    string content { get; set; }

    void OnEnter();
    void OnExit();
    void OnUpdate();
}

public enum BuffType
{
    Bank
}
