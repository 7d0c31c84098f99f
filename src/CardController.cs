/*
 * Holds the table's cover, hint, flip sound and the cards to turn face up, and registers itself as
 * the static instance on Awake; its methods play the flip sound, hide the cover and load every
 * listed card's face.
 */
using UnityEngine;
using UnityEngine.UI;  //UI 模組

public class CardController : MonoBehaviour
{
    /// <summary>
    /// Each Awake overwrites this, so the most recently created controller wins.
    /// </summary>
    public static CardController instance; // 唯一的控制器

    public Image backCorner; // 蓋牌，圖片為牌背
    public GameObject hint; // 提示
    public AudioSource sound_FlipCard; // 翻牌音效
    public Card[] cards; // 第三次翻牌起翻正的牌
    public int SlideCardCount; // 翻牌次數

    void Awake()
    {
        //初始化
        instance = this;
    }

    // 播放翻牌音效
    public void func_sound_FlipCard() { sound_FlipCard.Play(); }

    // 隱藏【蓋牌】
    public void SlideImage_ShowCards_1() { backCorner.gameObject.SetActive(false); }

    // 將牌翻成正面
    public void SlideImage_ShowCards_3()
    {
        foreach (Card card in cards) card.LoadImage();
    }
}
