/*
 * Runs the real frmEducaFuerza window in-process. xUnit creates one instance per test, so each
 * test gets a freshly shown form and Dispose closes it afterwards. Controls are looked up by Name
 * through a recursive Controls.Find: boxes imgArray[0] to [51] hold the deck and [52] to [58] are
 * the seven slots that picked cards move into, in click order. Card clicks go through the
 * protected OnClick, and buttons go through PerformClick; the output box text is what most
 * assertions read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EducaFuerzaProgram;
using Xunit;

namespace EducaFuerza.Tests
{
    // Drives the window as the program builds it: shown, its controls found by name, the card
    // boxes clicked and the buttons pressed.
    public class FormTests : IDisposable
    {
        /// <summary>
        /// The five picks shared by several tests; together they read as "High A", which the output
        /// checks rely on.
        /// </summary>
        private const int Ah = 48, Kh = 44, Qh = 40, Jh = 36, Deuce = 2; // indexes in the deck (2c)

        private readonly frmEducaFuerza form = new frmEducaFuerza();

        public FormTests()
        {
            form.Show();
            // Pumps the messages queued by Show so the window is laid out before the tests read
            // positions.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Single throws when the name is missing or used twice, so every lookup also checks
            // that the name is unique.
            return (T)form.Controls.Find(name, true).Single();
        }

        private PictureBox Card(int index)
        {
            return Find<PictureBox>("imgArray[" + index + "]");
        }

        private void Click(int index)
        {
            // OnClick is protected on Control, so it is invoked by reflection to raise the box's
            // Click handlers as a mouse click would; PictureBox has no PerformClick.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Card(index), new object[] { EventArgs.Empty });
        }

        private void Press(string button)
        {
            Find<Button>(button).PerformClick();
        }

        private string Output
        {
            get { return Find<RichTextBox>("rtbOutput").Text; }
        }

        private int SlottedCards
        {
            // A deck card counts as slotted when its Top equals the first slot's Top, which relies
            // on the slot row sitting at a different height from every deck row.
            get { return Enumerable.Range(0, 52).Count(i => Card(i).Top == Card(52).Top); }
        }

        [Fact]
        public void StartShowsTheDeckSevenEmptySlotsAndThePreflopPanel()
        {
            Assert.StartsWith("EducaFuerza - ", form.Text);
            Assert.Equal("Ad", Card(51).Tag);
            Assert.NotNull(Card(51).Image);
            // Boxes 52 to 58 are the slots, and each one is tagged "Empty" until a card lands in
            // it.
            Assert.Equal(7, Enumerable.Range(52, 7).Count(i => (string)Card(i).Tag == "Empty"));
            Assert.True(Find<GroupBox>("grpPreflop").Visible);
            Assert.False(Find<GroupBox>("grpPostflop").Visible);
            Assert.Equal("Raised Pot (3Bet AI)", Find<ComboBox>("cmbCase").Text);
            Assert.Equal("BBvsSB", Find<ComboBox>("cmbPosition").Text);
        }

        [Fact]
        public void PickingCardsFillsTheSlotsAndShowsTheAnalysis()
        {
            // The position is saved before picking so the test can check that clicking the card
            // again returns it to this exact place.
            Point home = new Point(Card(Kh).Left, Card(Kh).Top);
            foreach (int card in new[] { Ah, Kh, Qh, Jh, Deuce })
                Click(card);

            Assert.Equal(Card(52).Left, Card(Ah).Left);
            Assert.Equal(Card(53).Left, Card(Kh).Left);
            Assert.Equal(Card(56).Left, Card(Deuce).Left);
            Assert.True(Find<GroupBox>("grpPostflop").Visible);
            Assert.StartsWith("Hand: High A\nBoard: ", Output);
            Assert.Contains("Outs: ", Output);

            // Clicking a card that is already in a slot sends it home and frees its slot; with
            // four cards left the output stays empty.
            Click(Kh);

            Assert.Equal(home, new Point(Card(Kh).Left, Card(Kh).Top));
            Assert.Equal("Empty", Card(53).Tag);
            Assert.Equal("", Output);
        }

        [Fact]
        public void ABoxThatHoldsNoNumberReadsAsZero()
        {
            Find<TextBox>("txtPot").Text = "abc";
            // Both text that is not a number and a negative value read as zero, so no pot-odds
            // (PME) lines appear while the hand analysis still shows.
            Find<TextBox>("txtEffStackBehind").Text = "-40";
            foreach (int card in new[] { Ah, Kh, Qh, Jh, Deuce })
                Click(card);

            Assert.StartsWith("Hand: High A\n", Output);
            Assert.DoesNotContain("PME", Output);
        }

        [Fact]
        public void ClearSendsEveryCardHomeAndEmptiesTheFieldsAndTheOutput()
        {
            foreach (int card in new[] { Ah, Kh, Qh, Jh, Deuce })
                Click(card);
            Find<TextBox>("txtPot").Text = "10";

            Press("btnClear");

            // No deck card is left at slot height once every card has gone home.
            Assert.Equal(0, SlottedCards);
            Assert.Equal(7, Enumerable.Range(52, 7).Count(i => (string)Card(i).Tag == "Empty"));
            Assert.Equal("", Find<TextBox>("txtPot").Text);
            Assert.Equal("", Output);
        }

        [Fact]
        public void HideEmptiesTheOutputAndShowRecalculatesIt()
        {
            foreach (int card in new[] { Ah, Kh, Qh, Jh, Deuce })
                Click(card);
            // Kept so the test can show that Show rebuilds the same text rather than only toggling
            // visibility.
            string shown = Output;

            Press("btnHide");
            Assert.Equal("", Output);
            Assert.Equal("Show", Find<Button>("btnHide").Text);

            Press("btnHide");
            Assert.Equal(shown, Output);
        }

        [Fact]
        public void RandomDealsFiveToSevenCardsAndShowsTheirAnalysis()
        {
            Press("btnRandom");

            Assert.InRange(SlottedCards, 5, 7);
            Assert.StartsWith("Hand: ", Output);
        }

        [Fact]
        public void CheckRunsTheBuiltInOutsCasesAndAllComeOutOk()
        {
            Press("btnCheck");

            string[] lines = Output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The check prints one line per built-in outs case, 163 in all, and each line ends in
            // " OK" when the computed outs match.
            Assert.Equal(163, lines.Length);
            Assert.All(lines, line => Assert.EndsWith(" OK", line));
        }
    }
}
