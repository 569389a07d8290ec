using System;
using System.Collections.Generic;

public class Deck
{
    private List<string> cards;
    private Random random;

    // constructor creates a deck with 6 cards
    public Deck()
    {
        // create deck
        cards = new List<string>();
        cards.Add("jh");
        cards.Add("qh");
        cards.Add("kh");
        cards.Add("js");
        cards.Add("qs");
        cards.Add("ks");

        // initialize random number generator
        random = new Random(DateTime.Now.Millisecond);
    }

    // return the right number of cards in a card string
    public string GetRandomCards(int cardsCount)
    {
        string cardsString = "";

        // return randomly selected cards
        for (int num = 0; num < cardsCount; num++)
        {
            // Next's upper bound is exclusive, so any index from 0 to Count-1 can be drawn; on an
            // empty deck Next returns 0 and the indexing throws.
            int nextCard = random.Next(0, cards.Count);
            cardsString += cards[nextCard];
            // Removing the dealt card keeps it from being drawn twice within one deal and in later
            // deals.
            cards.RemoveAt(nextCard);

            // Cards are space-separated with no trailing space, e.g. two cards give "qh ks".
            if (num < cardsCount - 1)
                cardsString += " ";
        }

        return cardsString;
    }

    // remove the cards in a card string from the deck
    public void RemoveCards(string cardsString)
    {
        // Empty entries are dropped so doubled or edge spaces don't yield blank card names.
        string[] temp = cardsString.Split(new char[] { ' ' },
            StringSplitOptions.RemoveEmptyEntries);

        foreach (string currCard in temp)
            cards.Remove(currCard);
    }

    // return the cards in a card string to the deck
    public void ReturnCards(string cardsString)
    {
        string[] temp = cardsString.Split(new char[] { ' ' },
            StringSplitOptions.RemoveEmptyEntries);

        // Cards are appended without a duplicate check, so returning a card still in the deck lets
        // it be dealt twice.
        foreach (string currCard in temp)
            cards.Add(currCard);
    }
}
