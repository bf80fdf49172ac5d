/*
 * Buff whose fixed properties describe a one-shot effect: entering it calls
 * EnemyMaveManger.clearXingQuAllMave, and exit and update do nothing.
 */
using UnityEngine;

public class NuclearExplosionBOOM : Buff
{
    BuffType Buff.type
    {
        get
        {
            return BuffType.Bank;
        }
        // The setter is empty, so writes through the Buff interface are discarded and the reported
        // type stays constant.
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
            return "核爆BOOM！";
        }
        set
        {
        }
    }

    string Buff.content
    {
        get
        {
            return "清空本星区所有敌人";
        }
        set
        {
        }
    }

    public void OnEnter()
    {
        EnemyMaveManger.instance.clearXingQuAllMave();
    }

    public void OnExit()
    {
    }

    public void OnUpdate()
    {
    }
}
