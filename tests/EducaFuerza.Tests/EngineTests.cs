/*
 * Runs the analysis engine end to end. Params turns space-separated card codes into an EFParams,
 * Calc passes it to CalcEf and hands back the typed result, and each test then checks one part of
 * the output: hand names, strength classes, outs, pot odds, villain-range counts, commitment or
 * preflop EV. RaisedPot adds the preflop raise figures that only the EV test needs. Card codes are
 * parsed by RulesTests.Cards, so both test classes read cards the same way.
 */
using BralaNia;
using MelraTro;
using QInterfaces.Abstract;
using QInterfaces.Enums;
using Xunit;

namespace EducaFuerza.Tests
{
    // The engine as the program calls it: EFParams with EFCards in, CalcEf, EFResult out.
    public class EngineTests
    {
        /// <summary>
        /// Writes each card at the current NHole or NBoard and then advances that counter, so the
        /// counts always match the cards written; an empty board string is skipped so that no empty
        /// code reaches EFCard.
        /// </summary>
        private static EFParams Params(string hole, string board)
        {
            EFParams param = new EFParams();
            foreach (EFCard card in RulesTests.Cards(hole))
                param.Hole[param.NHole++] = card;
            if (board != "")
                foreach (EFCard card in RulesTests.Cards(board))
                    param.Board[param.NBoard++] = card;
            return param;
        }

        /// <summary>
        /// CalcEf takes its result by ref as the abstract AEFResult, so the local needs that type;
        /// the cast back throws if the engine puts any other result type in it.
        /// </summary>
        private static EFResult Calc(EFParams param)
        {
            AEFResult result = new EFResult();
            new BralaNia.EducaFuerza().CalcEf(param, ref result);
            return (EFResult)result;
        }

        /// <summary>
        /// Gives hole cards only, with no board, plus the villain's open-raise range, 3-bet figure,
        /// open size, stack, blind and rake that the preflop EV text is built from.
        /// </summary>
        private static EFParams RaisedPot(string hole)
        {
            EFParams param = Params(hole, "");
            param.VillainORRange = 20;
            param.VillainF3Bet = 30;
            param.VillainORBet = 3;
            param.EffectiveStack = 100;
            param.BigBlind = 1;
            param.Rake = 5;
            return param;
        }

        [Fact]
        public void FlopAnalysisNamesHandBoardStrengthOutsAndPotOdds()
        {
            // 47 cards are unseen on the flop (52 minus 2 hole and 3 board), which is the
            // denominator for both odds figures below.
            EFParams param = Params("Ad 7d", "3s 4c 5h");
            param.Pot = 10;
            param.EffStackBehind = 40;
            param.VillainBet = 5;
            param.PreflopClass = PreflopClass.Loose;

            EFResult result = Calc(param);

            Assert.Equal("High A", result.HandName);
            Assert.Equal("Coor Straight", result.Board);
            Assert.Equal(StrengthClass.Weak, result.Strength.Value);
            Assert.Equal("Weak: High card A", result.Strength.Text);
            Assert.Equal(6f, result.Outs.Value);
            // The outs text lists each adjustment on its own line, with additions and
            // subtractions, alongside the 6 outs asserted as the total.
            Assert.Contains("2 Overcards and coordinated board (2 Outs)\n", result.Outs.Text);
            Assert.Contains("Idiot straight (-2 Outs)\n", result.Outs.Text);
            // PER is the chance that at least one of 6 outs comes on turn or river: 1 -
            // (41/47)(40/46); PER1 is the single-card chance, 6/47.
            Assert.Equal(1 - 41f / 47 * 40f / 46, result.PER, 5);
            Assert.Equal(6f / 47, result.PER1, 5);
            // Worked from the inputs: PMEAI = 40 / (10 + 40 + 40) for an all-in call, PMECall = 5
            // / (10 + 5 + 5) = 0.25, and SPR = 40 / 10 = 4.
            Assert.Equal(40f / 90, result.PMEAI, 5);
            Assert.Equal(0.25f, result.PMECall, 5);
            Assert.Equal(4f, result.SPR);
            Assert.Equal(CommittedClass.SadlyCommitted, result.Committed.Value);
        }

        /// <summary>
        /// Covers one name format per hand category, with the straight flush through the wheel and
        /// the royal flush as separate cases.
        /// </summary>
        [Theory]
        [InlineData("9h 8h", "7h 6h 5h", "Flush Straight of Hearts from 5 to 9")]
        [InlineData("Ah 5h", "2h 3h 4h", "Flush Straight of Hearts from A to 5")]
        [InlineData("Ah Kh", "Qh Jh Th", "Jackpot!!! Royal Flush of Hearts!")]
        [InlineData("Ad Ac", "As Ah 2d", "Poker of A's with Kicker 2")]
        [InlineData("Kd Kc", "Ks 7h 7d", "Full of K's over 7's")]
        [InlineData("7c 7d", "7s Kh 2d", "Set of 7's with Kicker K")]
        [InlineData("7c Kd", "7s 7h 2d", "Three of a kind of 7's with Kicker K")]
        [InlineData("Ah Kd", "Qc Jd Tc", "Straight from T to A")]
        [InlineData("Kh 9h", "Ah 4h 2h", "Flush of Hearts High Card A")]
        [InlineData("Kh 4d", "Kc 4c 9s", "Double pair of K's and 4's with Kicker 9")]
        [InlineData("Ah Kh", "Ac 7d 2s", "Pair of A's with Kicker K")]
        public void HandNameDescribesTheBestHand(string hole, string board, string name)
        {
            Assert.Equal(name, Calc(Params(hole, board)).HandName);
        }

        /// <summary>
        /// The full-house case shows that strength is rated on what the hole cards add: the board's
        /// trips make the full house, so KK counts as a mid pocket pair.
        /// </summary>
        [Theory]
        [InlineData("Ah Kh", "9h 8c 7h 6d 2h", StrengthClass.Nuts, "Nuts on hand: Max Flush")]
        [InlineData("Ah Kh", "9h 8h 7c 6h 2d", StrengthClass.VeryStrong, "Very strong: Flush")] // 7h 5h makes a straight flush
        [InlineData("Kd Kc", "7h 7s 7c Ah 2h", StrengthClass.Weak, "Weak: Mid Pocket Pair (Full house)")]
        public void StrengthRatesTheHandAgainstWhatTheBoardAllows(string hole, string board, StrengthClass value, string text)
        {
            EFResult result = Calc(Params(hole, board));

            Assert.Equal(value, result.Strength.Value);
            Assert.Equal(text, result.Strength.Text);
        }

        [Fact]
        public void BetterVillainHandsAndVulnerabilityCountTheVillainsRange()
        {
            // Range 1% is KK+, AKs: AA beats top pair, KK trails it and AKs ties it. On the flop KK
            // wins with the last king unless an ace comes with it (3 x 42 of 990 pairs) and AKs of
            // spades with two more spades (2 x 45); on the turn only the king is left (3 of 44).
            EFParams flop = Params("Ah Kh", "Ac 7d 2s");
            EFParams turn = Params("Ah Kh", "Ac 7d 2s 9c");
            // Both streets get the same range settings, so the only difference between the two
            // results is the turn card.
            foreach (EFParams param in new[] { flop, turn })
            {
                param.BetterVillainHands = true;
                param.Vulnerability = true;
                param.VillainRange = 1;
            }

            EFResult onFlop = Calc(flop);
            EFResult onTurn = Calc(turn);

            // The percentage is printed with two decimals next to its raw fraction, and 216 is 3 x
            // 42 + 2 x 45 from the count above.
            Assert.Equal("Villain Range(1.21%): KK+, AKs\nBetter Villain Hands: 16.67% (1/6)\nVulnerability: 4.36% (216/4950)", onFlop.BetterHands.Text);
            Assert.Equal(100d / 6, onFlop.BetterHands.Percentage, 9);
            Assert.EndsWith("Vulnerability: 1.36% (3/220)", onTurn.BetterHands.Text);
        }

        /// <summary>
        /// With the pot at 10, SPR is the stack behind divided by 10: 4, 6, 16 or 30; the same SPR
        /// 6 gives a different class for Tight and Semiloose, so the class depends on the villain
        /// type as well as on SPR.
        /// </summary>
        [Theory]
        [InlineData(PreflopClass.Nit, 40, CommittedClass.HappilyCommitted)]
        [InlineData(PreflopClass.Tight, 60, CommittedClass.SadlyCommitted)]
        [InlineData(PreflopClass.Semiloose, 60, CommittedClass.HappilyCommitted)]
        [InlineData(PreflopClass.Semiloose, 160, CommittedClass.NoCommitted)]
        [InlineData(PreflopClass.Loose, 300, CommittedClass.SadlyCommitted)]
        [InlineData(PreflopClass.Fish, 40, CommittedClass.NoCommitted)]
        public void CommittedClassFollowsTheVillainClassAndTheSpr(PreflopClass villain, float stackBehind, CommittedClass committed)
        {
            EFParams param = Params("Ah Kh", "Ac 7d 2s"); // Strong: top pair with top kicker
            param.Pot = 10;
            param.EffStackBehind = stackBehind;
            param.PreflopClass = villain;

            EFResult result = Calc(param);

            Assert.Equal(StrengthClass.Strong, result.Strength.Value);
            Assert.Equal(committed, result.Committed.Value);
        }

        [Fact]
        public void PreflopEvListsTheRangesAndRanksAStrongHandOverAWeakOne()
        {
            EFResult aces = Calc(RaisedPot("Ah Ad"));
            EFResult sevenDeuce = Calc(RaisedPot("7h 2d"));

            // Each range is shown with its percentage and its compact names; only the prefix is
            // fixed, because the EV+ range varies with the hero's hand.
            Assert.StartsWith("Range(OR=20.81%)=33+, A2s+, KTs+, A4o+, KJo+\nRange(Call=14.03%)=44+, A4s+, KJs+, A8o+\nRange(EV+=", aces.PreflopText);
            // The text ends with the hero's class and its EV in "F" format, so it must match the
            // PreflopEV number exactly as formatted.
            Assert.EndsWith("EV(AAo)=" + aces.PreflopEV.ToString("F"), aces.PreflopText);
            Assert.True(aces.PreflopEV > 0);
            Assert.True(sevenDeuce.PreflopEV < aces.PreflopEV);
        }
    }
}
