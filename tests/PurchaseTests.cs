/*
 * Checks that the store's answer decides purchases. While unpaid, Sky3 stays locked and the hint
 * total stays 2. Once the store answers paid, buying 4 hints raises the total to 6 and Sky3
 * unlocks.
 */
using Xunit;

public class PurchaseTests
{
    [Fact]
    public void UnpaidChangesNothingAndPaidUnlocksTheItemAndAddsTheHints()
    {
        using var session = new PlayerSession();
        string unpaid = session.Run("tap btnShop", "tap Sky3", "tap btnHintBuy", "show");
        Assert.Contains("store: Sky3 not paid", unpaid);
        Assert.Contains("store: hint2 not paid", unpaid);
        Assert.Contains("hintTotalText \"2\"", unpaid);
        Assert.False((bool)session.CallStatic("Game", "StoreInfo", "IsUnlockItem", "Sky3"));

        // Every purchase after this call is answered as paid.
        session.CallStatic("Stubs", "Billing.AppStore", "AnswerPaidForTest", true);
        string paid = session.Run("tap btnHintPlus", "tap btnHintBuy", "tap Sky3", "show");
        Assert.Contains("hintTotalText \"6\"", paid);
        Assert.True((bool)session.CallStatic("Game", "StoreInfo", "IsUnlockItem", "Sky3"));
    }
}
