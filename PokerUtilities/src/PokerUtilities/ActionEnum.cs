namespace PokerUtilities
{
    /// <summary>The action codes that every agent returns and receives.</summary>
    public enum ActionEnum { Fold = 0, Check = 1, Raise = 2 }
}
