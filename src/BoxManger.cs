/*
 * Runs a reward box: Start wires one button to set the Animator's openBox flag and another to show
 * the item panel, and openFinish draws a random registered item and shows its sprite, title and
 * content.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BoxItemList
{
    public List<BoxItem> boxItems;
}
public class BoxManger : MonoBehaviour
{
    public List<BoxItem> allBoxItemList = new List<BoxItem>();
    public List<BoxItem> haveBoxItemList = new List<BoxItem>();
    public Dictionary<BoxItemType, BoxItem> boxItemDic = new Dictionary<BoxItemType, BoxItem>();

    public Button open_menu_Button;
    public Button openButton;
    public GameObject BoxItemPanel;
    public Image BoxItem_sprite;
    public Text BoxItem_title;
    public Text BoxItem_content;

    public Sprite[] sprites;
    private void Awake()
    {
        // Dictionary.Add throws on a repeated key, so each BoxItemType can be registered only
        // once; getCard draws from allBoxItemList, which gets its own instance.
        boxItemDic.Add(BoxItemType.Gun_WeiDan, new BoxItem_Weapon_Weidan());
        allBoxItemList.Add(new BoxItem_Weapon_Weidan());
    }

    void Start()
    {
        openButton.onClick.AddListener(() =>
        {
            GetComponent<Animator>().SetBool("openBox", true);
        });
        open_menu_Button.onClick.AddListener(() =>
        {
            BoxItemPanel.SetActive(true);
        });
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void openFinish()
    {
        //随机抽取一个子物品 然后将其 激活
        BoxItem item = getCard();

        //将视频板子中的图片模板替换成图片，然后根据物体模板设置这个的文字

        BoxItem_sprite.gameObject.SetActive(true);
        BoxItem_title.gameObject.SetActive(true);
        BoxItem_content.gameObject.SetActive(true);

        // icon_idx indexes sprites directly, so the inspector array must be longer than every
        // item's index.
        BoxItem_sprite.sprite = sprites[item.icon_idx];
        BoxItem_title.text = item.title;
        BoxItem_content.text = item.content;
        
    }

    public BoxItem getCard()
    {
        // With the one item Awake adds, this calls random(0, 0).
        int idx = RandomUtils.random(0, allBoxItemList.Count - 1);
        return allBoxItemList[idx];
    }


}
