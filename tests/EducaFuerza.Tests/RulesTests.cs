/*
 * Tests the rule classes underneath the engine: EFCard parsing, Hand weights and category values,
 * Board texture readings, Range and Ranking lookups over a named preflop ranking, and
 * ProbPreflop's villain combination weights and equity table. Cards is the shared parser that
 * EngineTests also uses. The 13 x 13 class matrices use rank index 0 for aces; a cell above the
 * diagonal is suited and a cell below it is offsuit, as the comments on the class cells show.
 */
using System.Linq;
using MelraTro;
using QInterfaces.Enums;
using Xunit;
using Range = MelraTro.Range;

namespace EducaFuerza.Tests
{
    public class RulesTests
    {
        /// <summary>
        /// Splits on single spaces, so a doubled space would pass an empty code to EFCard.
        /// </summary>
        internal static EFCard[] Cards(string codes)
        {
            return codes.Split(' ').Select(code => new EFCard(code)).ToArray();
        }

        [Fact]
        public void HandWeightRanksEveryCategoryAboveTheOneBelowIt()
        {
            // Holds one hand per category, strongest first; the loop then requires each weight to
            // be strictly above the next.
            string[] strongestFirst =
            {
                "9h 8h 7h 6h 5h 2c Kd", // straight flush
                "Ad Ac As Ah 2d 3c 7h", // poker
                "Ah Ad Ac Kd Ks 2c 3c", // full
                "Ah Kh 9h 4h 2h 3c 7d", // flush
                "Ah Kd Qc Jd Tc 2s 3s", // straight
                "7h 7d 7c Kd 2s 4h 9c", // set
                "Kh Kd 4c 4d 9s 2h 3c", // double pair
                "Qh Qd 8c 4d 2s 3h 6c", // pair
                "Ah Jd 8c 4d 2s 3h 6c", // high card
            };

            double[] weights = strongestFirst.Select(hand => new Hand(Cards(hand)).HandWeight).ToArray();

            for (int i = 1; i < weights.Length; i++)
                Assert.True(weights[i - 1] > weights[i], strongestFirst[i - 1] + " should beat " + strongestFirst[i]);
        }

        [Fact]
        public void HandFindsStraightFlushesAndTheKickerOfTopRankQuads()
        {
            // The wheel gets a lower straight-flush value than the nine-high, so the ace plays low
            // there and the weights follow.
            Hand wheel = new Hand(Cards("Ah 2h 3h 4h 5h 9c Kd"));
            Hand nineHigh = new Hand(Cards("9h 8h 7h 6h 5h"));
            Hand aces = new Hand(Cards("Ad Ac As Ah 2d"));
            // With three other cards beside quad fives, the kicker is the highest of them, K, not
            // T or 2.
            Hand fives = new Hand(Cards("5c 5d 5s 2d 5h Kd Th"));

            Assert.Equal(4, wheel.StraightFlushValue);
            Assert.Equal(8, nineHigh.StraightFlushValue);
            Assert.True(nineHigh.HandWeight > wheel.HandWeight);
            Assert.Equal((int)CardValue._A, aces.PokerValue);
            Assert.Equal((int)CardValue._2, aces.PokerKickerValue);
            Assert.Equal((int)CardValue._K, fives.PokerKickerValue);
            // Between equal quads the kicker decides: a 3 kicker outweighs the 2.
            Assert.True(new Hand(Cards("Ad Ac As Ah 3d")).HandWeight > aces.HandWeight);
        }

        [Fact]
        public void BoardReadsPairsStraightAndFlushCoordinationAndFlushProjects()
        {
            // ProjFlush counts the suits that show two cards on the board: 0 for a rainbow board,
            // and 2 for the two-tone turn, listing both suits.
            Board dry = new Board(Cards("Ah 7c 2d"));
            Board monotone = new Board(Cards("9h 8h 7h"));
            Board pairedTwoTone = new Board(Cards("Jh Tc 3h 3c"));
            Board trips = new Board(Cards("Qh Qd Qc"));

            Assert.Equal(BoardEqual.Dry, dry.BoardEqualValue);
            Assert.Equal(BoardCoor.Dry, dry.BoardCoorValue);
            Assert.Equal(0, dry.ProjFlush);

            Assert.Equal(BoardCoor.Coor, monotone.BoardStraightCoorValue);
            Assert.Equal(BoardCoor.Coor, monotone.BoardFlushCoorValue);
            Assert.Equal(CardColor.Hearts, monotone.BoardFlushSuit);

            Assert.Equal(BoardEqual.Pair, pairedTwoTone.BoardEqualValue);
            Assert.Equal(2, pairedTwoTone.ProjFlush);
            Assert.Equal(new[] { CardColor.Hearts, CardColor.Clubs }, pairedTwoTone.ProjFlushSuit);

            Assert.Equal(BoardEqual.Set, trips.BoardEqualValue);
        }

        [Theory]
        [InlineData("Ah", CardValue._A, CardColor.Hearts)]
        [InlineData("Ks", CardValue._K, CardColor.Spades)]
        [InlineData("Tc", CardValue._T, CardColor.Clubs)]
        [InlineData("7d", CardValue._7, CardColor.Diamonds)]
        public void EFCardReadsItsCodeAndWritesItBack(string code, CardValue value, CardColor color)
        {
            EFCard card = new EFCard(code);

            Assert.Equal(value, card.Value);
            Assert.Equal(color, card.Color);
            Assert.Equal(code, card.ToString());
        }

        [Fact]
        public void RangeTakesTheTopOfARankingAndNamesIt()
        {
            // The percentage lands just over the 10 asked for because whole hand classes are
            // counted; even 0% still names AA.
            Range tenPercent = new Range(RankName.SklanskyChubukov, 10);
            Range none = new Range(RankName.SklanskyChubukov, 0);

            Assert.Equal("55+, A8s+, KQs, ATo+", tenPercent.Names);
            Assert.InRange(tenPercent.Percentage, 10, 10.5);
            Assert.True(tenPercent.Pairs[4, 0]);  // ATo
            Assert.False(tenPercent.Pairs[5, 0]); // A9o
            Assert.Equal("AA+", none.Names);
            Assert.Equal("77+, AJs+, AKo", new Range(RankName.TwoWayEquity, 5).Names);
        }

        [Fact]
        public void GetPocketTopAddsUpTheRankingDownToTheHand()
        {
            // Each value is the cumulative share of the 1326 starting combinations: AA is 6/1326 =
            // 0.4525%, adding KK and AKs gives 16/1326 = 1.2066%, and adding QQ and AKo gives
            // 34/1326 = 2.5641%; card order within the pocket does not matter.
            Assert.Equal(0.4525m, decimal.Round(Ranking.GetPocketTOP(RankName.SklanskyChubukov, new EFCard("Ah"), new EFCard("Ad")), 4));
            Assert.Equal(1.2066m, decimal.Round(Ranking.GetPocketTOP(RankName.SklanskyChubukov, new EFCard("Kh"), new EFCard("Ah")), 4));
            Assert.Equal(2.5641m, decimal.Round(Ranking.GetPocketTOP(RankName.SklanskyChubukov, new EFCard("Ah"), new EFCard("Kd")), 4));
        }

        [Fact]
        public void CalcProbHandWeighsTheVillainsCombinationsLeftByTheHerosHand()
        {
            bool[,] villain = new bool[13, 13];
            villain[0, 0] = villain[1, 1] = villain[0, 1] = villain[1, 0] = true; // AA, KK, AKs, AKo
            bool[,] aces = new bool[13, 13];
            aces[0, 0] = true;
            bool[,] deuces = new bool[13, 13];
            deuces[12, 12] = true;
            bool[,] akOffsuit = new bool[13, 13];
            akOffsuit[1, 0] = true;
            double[,] prob = new double[13, 13];

            // Hero aces leave the villain 1 AA, 6 KK, 2 AKs and 6 AKo, which is 15 in all; deuces
            // remove nothing, leaving 6 + 6 + 4 + 12 = 28; hero AKo leaves 3, 3, 2 and 7 out of
            // 15.
            new ProbPreflop().CalcProbHand(aces, villain, ref prob);
            Assert.Equal(new[] { 1 / 15d, 6 / 15d, 2 / 15d, 6 / 15d }, new[] { prob[0, 0], prob[1, 1], prob[0, 1], prob[1, 0] }, new Close());

            new ProbPreflop().CalcProbHand(deuces, villain, ref prob);
            Assert.Equal(new[] { 6 / 28d, 6 / 28d, 4 / 28d, 12 / 28d }, new[] { prob[0, 0], prob[1, 1], prob[0, 1], prob[1, 0] }, new Close());
            // A class outside the villain's range gets probability 0 even when the hero holds it.
            Assert.Equal(0d, prob[12, 12]);

            new ProbPreflop().CalcProbHand(akOffsuit, villain, ref prob);
            Assert.Equal(new[] { 3 / 15d, 3 / 15d, 2 / 15d, 7 / 15d }, new[] { prob[0, 0], prob[1, 1], prob[0, 1], prob[1, 0] }, new Close());
        }

        [Fact]
        public void MatchGivesEachClassTheRestOfTheEquityOfTheOther()
        {
            // The table has one row and one column for each of the 169 classes; each cell is the
            // row class's equity against the column class, so a class against itself is 0.5 and
            // swapped cells add to 1.
            double[,] match = new ProbPreflop().Match;

            for (int a = 0; a < 169; a++)
            {
                Assert.Equal(0.5, match[a, a]);
                for (int b = a + 1; b < 169; b++)
                    Assert.Equal(1d, match[a, b] + match[b, a], 9);
            }
            Assert.InRange(match[0, 14], 0.80, 0.84); // AA against KK
        }

        /// <summary>
        /// Compares doubles within 1e-9 for the sequence assertions; the constant hash keeps values
        /// that are close but not equal from hashing apart.
        /// </summary>
        private class Close : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double x, double y) { return System.Math.Abs(x - y) < 1e-9; }
            public int GetHashCode(double obj) { return 0; }
        }
    }
}
