/*
 * Awake publishes a static instance; addHP adds the value to hp as given, and openGear shows the
 * gear object.
 */
using UnityEngine;

public class PlayerManger : MonoBehaviour
{
    public static PlayerManger instance;

    public GameObject player;
    //飞船的齿轮
    public GameObject gear;
    public float hp;

    private void Awake()
    {
        instance = this;
    }

    public void addHP(float value)
    {
        hp += value;
    }

    public void openGear()
    {
        gear.SetActive(true);
    }
}
