/*
 * One box reward whose type, title, content text and sprite index are constants; setters discard
 * values and the enter, exit and update hooks do nothing.
 */
using System;
using UnityEngine;
using Random = System.Random;

[Serializable]
public class BoxItem_Weapon_Weidan : BoxItem
{


    public BoxItemType type
    {
        get => BoxItemType.Gun_WeiDan;

        set { }
    }

    public string title
    {
        get => "武器：双向弹头";
        set { }
    }
    public string content
    {
        get => "你现在可以在开始游戏时装备他了";
        set { }
    }
    //子物品的icon
    public int icon_idx
    {
        // Used as an index into BoxManger.sprites, so that array needs at least two entries.
        get => 1;
        set { }
    }


    public void OnEnter()
    {

    }
    public void OnExit()
    {

    }
    public void OnUpdate()
    {

    }
}
