/*
 * Checks the card rules, then the strategy table that StrategyUtilities writes and that
 * LookupStrategy reads and indexes by keys built from the hand so far, then Graph drawing and its
 * file round trip. The key has the form seat:history:hole card:community card:. In the history,
 * "_" separates the rounds.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using GraphMaker;
using Xunit;

public class PokerRulesTests
{
    [Fact]
    public void HandRankerOrdersPairsAboveHighCards()
    {
        // RankValue 0 is the best hand and each step down adds one: pairs from kings to jacks come
        // before the high-card hands.
        string[] bestFirst = { "kh ks", "qs qh", "jh js", "kh qs", "jh ks", "qs jh" };
        for (int i = 0; i < bestFirst.Length; i++)
            Assert.Equal(i, HandRanker.RankHand(bestFirst[i]).RankValue);
        // The rank does not depend on the order in which the two cards are written.
        Assert.Equal(HandRanker.RankHand("ks qh").RankValue, HandRanker.RankHand("qh ks").RankValue);
    }

    [Fact]
    public void DeckDealsNoCardTwiceUntilItIsReturned()
    {
        Deck deck = new Deck();
        string dealt = deck.GetRandomCards(6);
        // Dealt cards come back as one space-separated string, and all six are distinct.
        Assert.Equal(6, new HashSet<string>(dealt.Split(' ')).Count);
        // The first five characters are the first two cards, e.g. "kh qs", so two cards go back
        // into the deck.
        deck.ReturnCards(dealt.Substring(0, 5));
        Assert.Equal(2, new HashSet<string>(deck.GetRandomCards(2).Split(' ')).Count);
    }

    [Fact]
    public void TableWrittenByStrategyUtilitiesIsReadBackByLookupStrategy()
    {
        string file = Path.GetTempFileName();
        // Twelve tables, 3 tightness levels by 4 aggressiveness levels, are written in turn to the
        // same temporary file.
        for (int tightness = 0; tightness < 3; tightness++)
            for (int aggressiveness = 0; aggressiveness < 4; aggressiveness++)
            {
                StrategyUtilities.ConstructStrategy(aggressiveness, tightness, file);
                Dictionary<string, double[]> table = StrategyUtilities.ConstructStrategy(aggressiveness, tightness);
                LookupStrategy lookup = new LookupStrategy(file);
                lookup.NewGame(false);
                lookup.DealHoleCard("qh");
                // Seat 1 with an empty history, hole card qh and no community card gives the key
                // "1::qh::".
                Assert.Equal(table["1::qh::"], lookup.GetActionProbabilityTriple());
                lookup.NewGame(true);
                lookup.DealHoleCard("js");
                lookup.PostOpponentAction(2);
                // In seat 2 the opponent acts first, and its action 2 is written "b" in the
                // history.
                Assert.Equal(table["2:b:js::"], lookup.GetActionProbabilityTriple());
            }
        File.Delete(file);
    }

    [Fact]
    public void LookupStrategyKeysFollowTheBettingSequence()
    {
        string file = Path.GetTempFileName();
        StrategyUtilities.ConstructStrategy(2, 0, file);
        Dictionary<string, double[]> table = StrategyUtilities.ConstructStrategy(2, 0);
        LookupStrategy lookup = new LookupStrategy(file);
        lookup.NewGame(true);
        lookup.DealHoleCard("kh");
        lookup.PostOpponentAction(1);
        Assert.Equal(table["2:k:kh::"], lookup.GetActionProbabilityTriple());
        lookup.PerformAction(2);
        lookup.PostOpponentAction(2);
        // Our bet and the opponent's raise extend the history from "k" to "kbr".
        Assert.Equal(table["2:kbr:kh::"], lookup.GetActionProbabilityTriple());
        lookup.PerformAction(1);
        lookup.PostCommunityCard("qs");
        lookup.PostOpponentAction(1);
        // Our call adds "c", the community card starts a new round after "_", and the opponent's
        // check adds "k".
        Assert.Equal(table["2:kbrc_k:kh:qs:"], lookup.GetActionProbabilityTriple());
        Assert.Equal(2, lookup.GetAction());
        File.Delete(file);
    }

    [Fact]
    public void LookupStrategyReadsTheAgentsTableUnderACommaDecimalCulture()
    {
        CultureInfo culture = CultureInfo.CurrentCulture;
        // Under de-DE the decimal separator is a comma, so the read must not depend on the current
        // culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            LookupStrategy lookup = new LookupStrategy(Path.Combine(Host.Dir, "agents", "LookupStrategyBot", "strategy.txt"));
            lookup.NewGame(true);
            lookup.DealHoleCard("kh");
            lookup.PostOpponentAction(1);
            Assert.Equal(new[] { 0.0, 0.0, 1.0 }, lookup.GetActionProbabilityTriple());
        }
        finally
        {
            // Restored in finally, so later tests see the original culture even if the read fails.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void GraphIsDrawnOnlyForAVaryingSeriesAndSurvivesSaveAndLoad()
    {
        Graph graph = new Graph("bankroll");
        graph.AddValue(3);
        graph.AddValue(3);
        // Two equal values make a flat series, and no bitmap is drawn for it.
        Assert.Null(graph.GetGraphAsBitmap(200, 200, true));
        graph.AddValue(-5);
        System.Drawing.Bitmap drawn = graph.GetGraphAsBitmap(200, 100, true);
        // The bitmap is 100 pixels wider and taller than the size asked for.
        Assert.Equal(300, drawn.Width);
        Assert.Equal(200, drawn.Height);
        string file = Path.GetTempFileName();
        Graph.SaveGraphToFile(graph, file);
        System.Drawing.Bitmap loaded = Graph.LoadGraphFromFile(file).GetGraphAsBitmap(200, 100, true);
        // Compares every third pixel in each direction.
        for (int x = 0; x < drawn.Width; x += 3)
            for (int y = 0; y < drawn.Height; y += 3)
                Assert.Equal(drawn.GetPixel(x, y), loaded.GetPixel(x, y));
        // A null graph saved to a file loads back as null.
        Graph.SaveGraphToFile(null, file);
        Assert.Null(Graph.LoadGraphFromFile(file));
        File.Delete(file);
    }
}
