/// <summary>
/// A chest item's kind, text and icon index, with enter, exit and update hooks.
/// </summary>
public interface BoxItem
{
    BoxItemType type { get; set; }
    string title { get; set; }
    string content { get; set; }
    int icon_idx { get; set; }

    void OnEnter();
    void OnExit();
    void OnUpdate();
}

public enum BoxItemType
{
    Gun_WeiDan
}
