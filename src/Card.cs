/*
 * Flips a UI card between its face and back with a Y-axis rotation tween, swapping the sprite
 * while the card is edge-on. SlideImage is the player's flip: it also updates shared state on the
 * CardController singleton, counting flips and triggering its reveal steps. LoadImage and
 * UnLoadImage run only the animation, ending on the face or the back. Each flip keeps the card's
 * current Z rotation.
 */
using UnityEngine;
using DG.Tweening;  //tween 模組 DOLocalMove
using UnityEngine.UI;  //UI 模組
using UnityEngine.Events; //引用UnityEvents 
using System.Collections; //IEnumerator 模組
using System.Collections.Generic;	//Dictionary 模組

public class Card : MonoBehaviour
{
    public Image image; // 代表這張牌的圖片
    public Vector3 rotation; // 旋轉

    public int material; // 牌的材質
    public int number; // 牌的號碼
    /// <summary>
    /// Set in Start from CardController's back corner and shown by UnLoadImage.
    /// </summary>
    private Sprite backSprite;

    void Awake()
    {
        //初始化
        image = GetComponent<Image>();
    }

    void Start()
    {
        // Read in Start rather than Awake, so CardController.instance needs to be set by then.
        backSprite = CardController.instance.backCorner.sprite;
    }

    // 將正反牌翻成正面並放到正確的位置
    public void SlideImage()
    {
        StartCoroutine(ienum_SlideImage_LoadImage());
    }

    //協程
    IEnumerator ienum_SlideImage_LoadImage()    //撲克牌翻轉
    {

        CardController.instance.func_sound_FlipCard();
        CardController.instance.hint.SetActive(false);

        //關掉按鈕功能
        GetComponent<Button>().enabled = false;

        //累積翻牌次數
        CardController.instance.SlideCardCount += 1;

        //透過判斷翻牌次數，讓翻過一張牌後隱藏【蓋牌】牌面，執行一次
        if (CardController.instance.SlideCardCount == 1)
        {
            // SlideCardCount is shared by all cards, so this runs only on the first flip, and the
            // call below runs on the third and every later flip.
            CardController.instance.SlideImage_ShowCards_1();
        }

        //當累積次數有兩張牌重疊的時候，判斷條件並將兩張牌的【卡牌】牌面翻在蓋牌前面
        if (CardController.instance.SlideCardCount >= 3) //三張牌重疊時，執行一次
        {
            Debug.Log("SlideCardCount >= 3");
            CardController.instance.SlideImage_ShowCards_3();
        }

        //取得原本牌面旋轉角度
        rotation = transform.localRotation.eulerAngles;
        // Turning to 90 leaves the card edge-on, so the sprite is swapped after the snap to 270
        // and the tween to 0 completes the turn.
        transform.DOLocalRotate(new Vector3(0, 90, rotation.z), 0.1f);
        yield return new WaitForSeconds(0.1f);
        transform.localRotation = Quaternion.Euler(new Vector3(0, 270, rotation.z));    //更改旋轉角度
        // The path is number followed by material, so number 10 with material 2 loads "Cards/102".
        image.sprite = Resources.Load("Cards/" + number + material, typeof(Sprite)) as Sprite;      //根據編號設置撲克牌貼圖
        transform.DOLocalRotate(new Vector3(0, 0, rotation.z), 0.1f);       //撲克牌播放翻轉動畫 休息時間
        yield return new WaitForSeconds(0.1f);     //一次把牌翻過來
    }

    // 翻正
    public void LoadImage()
    {
        StartCoroutine(ienum_LoadImage());
    }

    //協程
    IEnumerator ienum_LoadImage()   //撲克牌翻轉
    {
        rotation = transform.localRotation.eulerAngles;
        transform.DOLocalRotate(new Vector3(0, 90, rotation.z), 0.1f);
        yield return new WaitForSeconds(0.1f);
        transform.localRotation = Quaternion.Euler(new Vector3(0, 270, rotation.z));
        image.sprite = Resources.Load("Cards/" + number + material, typeof(Sprite)) as Sprite;
        // This coroutine ends without waiting for the final tween.
        transform.DOLocalRotate(new Vector3(0, 0, rotation.z), 0.1f);
    }

    // 翻反
    public void UnLoadImage()
    {
        StartCoroutine(ienum_UnLoadImage());
    }

    //協程
    IEnumerator ienum_UnLoadImage()     //背面轉動畫
    {
        rotation = transform.localRotation.eulerAngles;
        transform.DOLocalRotate(new Vector3(0, 90, rotation.z), 0.1f);
        yield return new WaitForSeconds(0.1f);
        transform.localRotation = Quaternion.Euler(new Vector3(0, 270, rotation.z));
        image.sprite = backSprite;
        transform.DOLocalRotate(new Vector3(0, 0, rotation.z), 0.1f);
    }
}
