/*
 * Buff implementation whose explicit interface properties return fixed values and ignore writes;
 * applying it only calls PlayerManger.openGear, and exit and update do nothing.
 */
using UnityEngine;

public class Gear : Buff
{
    BuffType Buff.type
    {
        get
        {
            return BuffType.Bank;
        }
        // The setter is empty, so assignments through Buff leave the type unchanged.
        set
        {
        }
    }

    int Buff.icon_idx
    {
        get
        {
            return 16;
        }
        set
        {
        }
    }

    string Buff.title
    {
        get
        {
            return "配件-齿轮";
        }
        set
        {
        }
    }

    string Buff.content
    {
        get
        {
            return "给自己的飞船加一个附属的齿轮";
        }
        set
        {
        }
    }


    public void OnEnter()
    {
        PlayerManger.instance.openGear();
    }

    public void OnExit()
    {
    }

    public void OnUpdate()
    {
    }
}
