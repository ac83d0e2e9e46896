/*
 * Defines four hand orderings and turns the chosen one into parallel arrays covering all 169
 * starting hands. The arrays hold each hand's text, its row and column in the 13x13 grid, and its
 * share of all two-card combinations in percent. The constructor splits a comma-separated list in
 * ranking order and fills each index through the private parsers. Range walks these arrays to take
 * the top part of an ordering. GetPocketTOP sums the shares down to one hand to report how high it
 * ranks.
 */
using System;
using QInterfaces.Abstract;
using QInterfaces.Enums;

namespace MelraTro
{
    /// <summary>
    /// Selects which hard-coded ordering the Ranking constructor parses.
    /// </summary>
    public enum RankName
    {
        SklanskyChubukov,
        TwoWayEquity,
        ThreeWayEquity,
        FourWayEquity
    }

    public class Ranking
    {
        public RankName Name;
        /// <summary>
        /// Index i refers to the same hand in all four arrays, from strongest to weakest in the
        /// chosen ordering.
        /// </summary>
        public string[] Pocket = new string[169];
        public int[] PocketRow = new int[169];
        public int[] PocketCol = new int[169];
        public double[] PocketPerc = new double[169];

        public Ranking() { }

        public Ranking(RankName name)
        {
            // Each list must hold exactly 169 comma-separated entries, because the parse loop
            // below reads that many.
            string PocketList = "";
            Name = name;

            switch (name)
            {
                case RankName.SklanskyChubukov:
                    PocketList = "AA,KK,AKs,QQ,AKo,JJ,AQs,TT,AQo,99,AJs,88,ATs,AJo,77,66,ATo,A9s,55,A8s,KQs,44,A9o,A7s,KJs,A5s,A8o,A6s,A4s,33,KTs,A7o,A3s,KQo,A2s,A5o,A6o,A4o,KJo,QJs,A3o,22,K9s,A2o,KTo,QTs,K8s,K7s,JTs,K9o,K6s,QJo,Q9s,K5s,K8o,K4s,QTo,K7o,K3s,K2s,Q8s,K6o,J9s,K5o,Q9o,JTo,K4o,Q7s,T9s,Q6s,K3o,J8s,Q5s,K2o,Q8o,Q4s,J9o,Q3s,T8s,J7s,Q7o,Q2s,Q6o,98s,Q5o,J8o,T9o,J6s,T7s,J5s,Q4o,J4s,J7o,Q3o,97s,T8o,J3s,T6s,Q2o,J2s,87s,J6o,98o,T7o,96s,J5o,T5s,T4s,86s,J4o,T6o,97o,T3s,76s,95s,J3o,T2s,87o,85s,96o,T5o,J2o,75s,94s,T4o,65s,86o,93s,84s,95o,T3o,76o,92s,74s,54s,T2o,85o,64s,83s,94o,75o,82s,73s,93o,65o,53s,63s,84o,92o,43s,74o,72s,54o,64o,52s,62s,83o,42s,82o,73o,53o,63o,32s,43o,72o,52o,62o,42o,32o";
                    break;
                case RankName.TwoWayEquity:
                    PocketList = "AA,KK,QQ,JJ,TT,99,88,AKs,77,AQs,AJs,AKo,ATs,AQo,AJo,KQs,66,A9s,ATo,KJs,A8s,KTs,KQo,A7s,A9o,KJo,55,QJs,K9s,A5s,A6s,A8o,KTo,QTs,A4s,A7o,K8s,A3s,QJo,K9o,A5o,A6o,Q9s,K7s,JTs,A2s,QTo,44,A4o,K6s,K8o,Q8s,A3o,K5s,J9s,Q9o,JTo,K7o,A2o,K4s,Q7s,K6o,K3s,T9s,J8s,33,Q6s,Q8o,K5o,J9o,K2s,Q5s,T8s,K4o,J7s,Q4s,Q7o,T9o,J8o,K3o,Q6o,Q3s,98s,T7s,J6s,K2o,22,Q2s,Q5o,J5s,T8o,J7o,Q4o,97s,J4s,T6s,J3s,Q3o,98o,87s,T7o,J6o,96s,J2s,Q2o,T5s,J5o,T4s,97o,86s,J4o,T6o,95s,T3s,76s,J3o,87o,T2s,85s,96o,J2o,T5o,94s,75s,T4o,93s,86o,65s,84s,95o,T3o,92s,76o,74s,T2o,54s,85o,64s,83s,94o,75o,82s,73s,93o,65o,53s,63s,84o,92o,43s,74o,72s,54o,64o,52s,62s,83o,42s,82o,73o,53o,63o,32s,43o,72o,52o,62o,42o,32o";
                    break;
                case RankName.ThreeWayEquity:
                    PocketList = "AA,KK,QQ,JJ,TT,99,AKs,88,AQs,AKo,AJs,KQs,ATs,AQo,77,KJs,AJo,KTs,A9s,KQo,ATo,QJs,66,A8s,QTs,KJo,K9s,A7s,JTs,KTo,A9o,QJo,A5s,A6s,Q9s,A4s,55,A8o,QTo,K8s,A3s,J9s,K9o,K7s,A7o,JTo,T9s,A2s,Q8s,K6s,A5o,A6o,Q9o,J8s,K5s,44,A4o,K8o,T8s,K4s,Q7s,J9o,A3o,98s,K7o,Q6s,K3s,T9o,J7s,Q8o,A2o,K2s,K6o,Q5s,T7s,J8o,97s,Q4s,33,K5o,87s,T8o,J6s,Q3s,Q7o,K4o,J5s,T6s,98o,Q2s,Q6o,96s,K3o,86s,J4s,J7o,76s,Q5o,T7o,J3s,K2o,22,T5s,97o,J2s,87o,Q4o,65s,95s,T4s,75s,85s,J6o,Q3o,T3s,T6o,J5o,54s,T2s,Q2o,96o,64s,94s,86o,76o,74s,84s,J4o,93s,J3o,53s,92s,T5o,63s,65o,95o,J2o,43s,75o,73s,T4o,83s,85o,82s,T3o,52s,54o,62s,T2o,42s,64o,72s,94o,74o,84o,32s,93o,53o,92o,63o,43o,73o,83o,82o,52o,62o,42o,72o,32o";
                    break;
                case RankName.FourWayEquity:
                    PocketList = "AA,KK,QQ,JJ,TT,AKs,99,AQs,AKo,AJs,KQs,88,ATs,AQo,KJs,KTs,QJs,AJo,KQo,QTs,A9s,77,ATo,JTs,KJo,A8s,K9s,QJo,A7s,KTo,Q9s,A5s,66,A6s,QTo,J9s,A9o,T9s,A4s,K8s,JTo,K7s,A8o,A3s,Q8s,K9o,A2s,K6s,J8s,T8s,A7o,55,Q9o,98s,K5s,Q7s,J9o,A5o,T9o,A6o,K4s,K8o,Q6s,J7s,T7s,A4o,97s,K3s,87s,Q5s,K7o,44,Q8o,A3o,K2s,J8o,Q4s,T8o,J6s,K6o,A2o,T6s,98o,76s,86s,96s,Q3s,J5s,K5o,Q7o,Q2s,J4s,33,65s,J7o,T7o,K4o,75s,T5s,Q6o,J3s,95s,87o,85s,97o,T4s,K3o,J2s,54s,Q5o,64s,T3s,22,K2o,74s,76o,T2s,Q4o,J6o,84s,94s,86o,T6o,96o,53s,93s,Q3o,J5o,63s,43s,92s,73s,65o,Q2o,J4o,83s,75o,52s,85o,82s,T5o,95o,J3o,62s,54o,42s,T4o,J2o,72s,64o,T3o,32s,74o,84o,T2o,94o,53o,93o,63o,43o,92o,73o,83o,52o,82o,42o,62o,72o,32o";
                    break;
                default:
                    break;
            }

            int Start = 0;
            int End = 0;

            for (int i = 0; i < 169; i++)
            {
                // The last entry has no comma after it, so End falls back to the string length.
                End = PocketList.IndexOf(",", Start);
                if (End == -1) End = PocketList.Length;

                Pocket[i] = PocketList.Substring(Start, End - Start);
                PocketRow[i] = GetPocketRow(Pocket[i]);
                PocketCol[i] = GetPocketCol(Pocket[i]);
                PocketPerc[i] = GetPocketPercentage(Pocket[i]);

                Start = End + 1;
            }
        }

        /// <summary>
        /// Returns the combined percentage from the top of the ranking down to and including the
        /// hand the two cards make. Example with SklanskyChubukov and cards that build "AKo": AA,
        /// KK, AKs, QQ and AKo add 0.452+0.452+0.302+0.452+0.905, about 2.564. A hand string not
        /// found in the list sums all 169 shares, about 100.
        /// </summary>
        public static decimal GetPocketTOP(RankName name, EFCard card1, EFCard card2)
        {
            double percentage = 0;
            // A new Ranking is built on each call, which parses the whole list again.
            Ranking r = new Ranking(name);
            string pocket = "";

            // The card with the higher Value goes first, to match how the list spells hands; the
            // rank letter is the second character of the enum name.
            if (card1.Value > card2.Value)
            {
                pocket = card1.Value.ToString().Substring(1, 1).ToUpper() + card2.Value.ToString().Substring(1, 1).ToUpper();
            }
            else
            {
                pocket = card2.Value.ToString().Substring(1, 1).ToUpper() + card1.Value.ToString().Substring(1, 1).ToUpper();
            }

            // Pairs get no suffix; other hands are suited when both Color values are equal.
            if (card1.Value != card2.Value)
            {
                if (card1.Color == card2.Color)
                {
                    pocket += "s";
                }
                else
                {
                    pocket += "o";
                }
            }

            for (int i = 0; i < 169; i++)
            {
                percentage += r.GetPocketPercentage(r.Pocket[i]);
                if (pocket == r.Pocket[i]) break;
            }

            return (decimal)percentage;
        }

        /// <summary>
        /// Shares out of 1326 two-card combinations: a pair has 6 (0.452%), an offsuit hand 12
        /// (0.905%) and a suited hand 4 (0.302%). Over 13 pairs, 78 suited and 78 offsuit hands
        /// they add up to 100.
        /// </summary>
        private double GetPocketPercentage(string pocket)
        {
            double perc = 0;

            // Hands that are not pairs must be three characters long, or Substring(2, 1) throws.
            if (pocket.Substring(0, 1) == pocket.Substring(1, 1))
            {
                //par
                perc = 0.452488687782805;
            }
            else if (pocket.Substring(2, 1) == "o")
            {
                //offsuited
                perc = 0.904977375565611;
            }
            else if (pocket.Substring(2, 1) == "s")
            {
                //suited
                perc = 0.301659125188537;
            }

            return perc;
        }

        /// <summary>
        /// Suited hands take the higher rank as row and so sit above the diagonal; offsuit hands
        /// take the lower rank as row and sit below it. AKs gives row 0, col 1, and AKo gives row
        /// 1, col 0.
        /// </summary>
        private int GetPocketRow (string pocket)
        {
            int row = 0;

            if (pocket.Substring(0, 1) == pocket.Substring(1, 1))
            {
                //par
                row = CardNameValue(pocket.Substring(0, 1)); 
            }
            else if (pocket.Substring(2, 1) == "o")
            {
                //offsuited
                row = CardNameValue(pocket.Substring(1, 1)); 
            }
            else if (pocket.Substring(2, 1) == "s")
            {
                //suited
                row = CardNameValue(pocket.Substring(0, 1)); 
            }

            return row;
        }

        /// <summary>
        /// Mirror of GetPocketRow, so suited and offsuit forms of the same ranks land on opposite
        /// sides of the diagonal.
        /// </summary>
        private int GetPocketCol(string pocket)
        {
            int col = 0;

            if (pocket.Substring(0, 1) == pocket.Substring(1, 1))
            {
                //par
                col = CardNameValue(pocket.Substring(0, 1)); 
            }
            else if (pocket.Substring(2, 1) == "o")
            {
                //offsuited
                col = CardNameValue(pocket.Substring(0, 1)); 
            }
            else if (pocket.Substring(2, 1) == "s")
            {
                //suited
                col = CardNameValue(pocket.Substring(1, 1)); 
            }

            return col;
        }

        /// <summary>
        /// Maps a rank letter to a grid index, from the ace at 0 to the deuce at 12; a digit gives
        /// 14 minus the digit, so 9 gives 5. Any other letter makes Convert.ToInt32 throw a
        /// FormatException.
        /// </summary>
        private int CardNameValue(string card)
        {
            int value = 0;

            if (card == "A") value = 0;
            else if (card == "K") value = 1;
            else if (card == "Q") value = 2;
            else if (card == "J") value = 3;
            else if (card == "T") value = 4;
            else value = 14 - (Convert.ToInt32(card));

            return value;
        }
    }
}
