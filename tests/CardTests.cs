/*
 * Builds tables and cards with Program's helpers, slides or unloads them, and checks sprites,
 * rotation, button state and the table's objects.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class CardTests
{
    [Fact]
    public void SlidingShowsTheFaceAndTheThirdSlideTurnsUpTheTable()
    {
        CardController table = Program.Table();
        table.cards = new[] { Program.Card(10, 1, 0), Program.Card(14, 2, 0) };
        Card card = Program.Card(12, 3, 10);
        card.SlideImage();
        // The face path joins number and material, so 12 and 3 give Cards/123.
        Assert.Equal("Cards/123", card.image.sprite.name);
        Assert.Equal(new Vector3(0, 0, 10), card.transform.localRotation.eulerAngles);
        Assert.False(card.GetComponent<Button>().enabled);
        Assert.False(table.hint.activeSelf);
        Assert.False(table.backCorner.gameObject.activeSelf);
        Program.Card(1, 4, 0).SlideImage();
        // After only two slides, the table's cards are still face down.
        Assert.Null(table.cards[0].image.sprite);
        Program.Card(7, 2, 0).SlideImage();
        // The third slide loads the table's first card as Cards/101.
        Assert.Equal("Cards/101", table.cards[0].image.sprite.name);
        // The second card's sprite stays null, and the stub's Load returns null for any path that
        // has no png file.
        Assert.Null(table.cards[1].image.sprite);
    }

    [Fact]
    public void UnLoadImageShowsTheBack()
    {
        Program.Table();
        Card card = Program.Card(5, 1, 0);
        card.LoadImage();
        Assert.Equal("Cards/51", card.image.sprite.name);
        card.UnLoadImage();
        // Back is the cover sprite that Program.Table sets, so the unloaded card now shows it.
        Assert.Equal("Back", card.image.sprite.name);
    }
}
