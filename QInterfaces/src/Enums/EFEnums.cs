/*
 * Enumerations used by the abstract types: board coordination and board-equal levels, card suits
 * and ranks, strength and commitment classes, and preflop position, case and class along with
 * postflop class. Most members carry explicit integers that rise with the level named, so they can
 * be compared as numbers.
 */
namespace QInterfaces.Enums
{
    public enum BoardCoor
    {
        Dry = 0,
        Coor = 1,
        ExtrCoor = 2,
        OnBoard = 3,
    }

    public enum BoardEqual
    {
        Dry = 0,
        Pair = 1,
        Set = 2,
        Poker = 3,
        DP = 4,
        Full = 5,
    }

    /// <summary>
    /// With no explicit values, Hearts is 0, Spades 1, Clubs 2 and Diamonds 3.
    /// </summary>
    public enum CardColor
    {
        Hearts ,
        Spades ,
        Clubs ,
        Diamonds 
    }

    public enum CardValue
    {
        /// <summary>
        /// Values rise from _a at 0 to _A at 13, so casting to int orders the cards by rank.
        /// </summary>
        _a = 0, _2 = 1, _3 = 2, _4 = 3, _5 = 4, _6 = 5, _7 = 6, _8 = 7,
        _9 = 8, _T = 9, _J = 10, _Q = 11, _K = 12, _A = 13
    }

    public enum StrengthClass
    {
        Nothing = 0,
        Weak = 1,
        Medium = 2,
        Strong = 3,
        VeryStrong = 4,
        Nuts = 5,
    }

    public enum CommittedClass
    {
        NoCommitted = 0,
        SadlyCommitted = 1,
        HappilyCommitted = 2,
    }

    public enum PreflopPosition
    {
        BBvsSB = 0,
        BB = 1,
        SB = 2,
        EPtoBTN = 3,
    }

    public enum PreflopCase
    {
        RaisedPot = 0,
        Squeeze = 1,
        Vs3Bet = 2,
        Vs4Bet = 3,
    }

    public enum PreflopClass
    {
        Nit = 0, Tight = 1, Semiloose = 2, Loose = 3, Fish = 4
    }

    public enum PostflopClass
    {
        Tight = 0, Semiloose = 1, Loose = 2
    }
}
