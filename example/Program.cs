// Does the part a Unity scene does: makes the objects, sets their fields and sends the clicks.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Builds a controller with every field it uses already assigned; since the stub's AddComponent
    /// runs Awake, this table becomes CardController.instance.
    /// </summary>
    public static CardController Table()
    {
        CardController table = new GameObject("Table").AddComponent<CardController>();
        table.backCorner = new GameObject("Cover").AddComponent<Image>();
        // Back is the sprite name that the tests expect to see after a card is unloaded.
        table.backCorner.sprite = new Sprite { name = "Back" };
        table.hint = new GameObject("Hint");
        table.sound_FlipCard = new GameObject("FlipCard").AddComponent<AudioSource>();
        return table;
    }

    /// <summary>
    /// Adds Image and Button before Card so that both exist when the stub runs Card's Awake and
    /// Start; the object name reads like 12/3.
    /// </summary>
    public static Card Card(int number, int material, float tilt)
    {
        GameObject gameObject = new GameObject(number + "/" + material);
        gameObject.AddComponent<Image>();
        gameObject.AddComponent<Button>();
        Card card = gameObject.AddComponent<Card>();
        // The tilt is the z angle in degrees, so Card(1, 4, -5) is turned five degrees the other
        // way.
        card.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, tilt));
        card.number = number;
        card.material = material;
        return card;
    }

    public static void Main()
    {
        CardController table = Table();
        table.cards = new[] { Card(10, 1, 0), Card(14, 2, 0) };
        // Sliding all three counts as three flips: the tests show the first one hides the hint and
        // the cover, and the third turns up the table's cards.
        Card[] slid = { Card(12, 3, 10), Card(1, 4, -5), Card(7, 2, 0) };
        foreach (Card card in slid) card.SlideImage();
        // The unload test shows this swapping the face for the Back sprite.
        slid[1].UnLoadImage();
        Console.WriteLine("hint active: " + table.hint.activeSelf + ", cover active: " + table.backCorner.gameObject.activeSelf);
        foreach (Card card in slid.Concat(table.cards))
            Console.WriteLine(card.gameObject.name + " " + card.image.sprite?.name + " z " + card.transform.localRotation.eulerAngles.z);
    }
}
