/*
 * Awake publishes a static instance holding a list of enemy objects; clearing hides each one, then
 * empties the list.
 */
using System.Collections.Generic;
using UnityEngine;

public class EnemyMaveManger : MonoBehaviour
{
    public static EnemyMaveManger instance;

    //本星区的敌人
    public List<GameObject> allMave = new List<GameObject>();

    private void Awake()
    {
        instance = this;
    }

    public void clearXingQuAllMave()
    {
        foreach (GameObject mave in allMave)
        {
            mave.SetActive(false);
        }
        allMave.Clear();
    }
}
