/*
 * Plays one hand through GameForm by posting the opponent's moves, setting cards and calling the
 * private button handlers by reflection, then reads the private pot and bankroll fields.
 */
using System.IO;
using System.Reflection;
using Xunit;

public class GameFormTests
{
    private static object Field(GameForm form, string name)
    {
        return typeof(GameForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static void Click(GameForm form, string handler)
    {
        // The handlers are invoked with a null sender and null event arguments.
        typeof(GameForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
    }

    [Fact]
    public void PotAndBankrollsFollowAHandTheHumanWins()
    {
        GameForm form = new GameForm(Path.Combine(Host.Dir, "agents", "Human") + Path.DirectorySeparatorChar);
        form.NewGame(true, 1);
        Assert.Equal(2, Field(form, "pot"));
        form.HoleCardString = "kh";
        form.PostOpponentAction(2);
        Click(form, "checkCallButton_Click");
        Assert.Equal(1, form.GetAction);
        // Worked example: the pot of 2 takes the opponent's bet of 2 and the human's call of 2,
        // giving 6, and 3 of those chips are the human's.
        Assert.Equal(6, Field(form, "pot"));
        Assert.Equal(-3, Field(form, "bankrollHuman"));
        form.CommunityCardString = "ks";
        form.PostOpponentAction(1);
        Click(form, "betRaiseButton_Click");
        Assert.Equal(2, form.GetAction);
        form.PostOpponentAction(1);
        Assert.Equal(14, Field(form, "pot"));
        form.GameOver(0, 7, "qh");
        Assert.Equal(7, Field(form, "bankrollHuman"));
        Assert.Equal(-7, Field(form, "bankrollBot"));
        form.Dispose();
    }
}
