/*
 * Runs the trainer's single window. The constructor builds 59 picture boxes: a 13-by-4 grid of
 * deck cards and seven slots in one row, two for the hole and five for the board. Clicking a deck
 * card moves it between the grid and the first free slot. Each slot's Tag stores the card's home
 * position as "T{top}L{left}", or "Empty". After every move, btnCalc reads which card sits in each
 * slot by matching Left coordinates, converts the text fields into EFParams, calls
 * EducaFuerza.CalcEf and writes the result to rtbOutput. The Random and Check buttons reuse the
 * same click path and the same engine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QInterfaces.Abstract;
using QInterfaces.Enums;
using MelraTro;
using BralaNia;

using System.Reflection;
using System.Globalization;
namespace EducaFuerzaProgram
{
    public partial class frmEducaFuerza : Form
    {

        /// <summary>
        /// Indices 0-51 are deck cards, in the image list's order; 52-53 are the hole slots and
        /// 54-58 are the board slots.
        /// </summary>
        PictureBox[] imgArray;
        /// <summary>
        /// Holds one tooltip per deck card only, so it has 52 entries against 59 picture boxes.
        /// </summary>
        ToolTip[] imgToolTip;

        public frmEducaFuerza()
        {

        
            InitializeComponent();

            #region Version
            // The title shows all four parts of the entry assembly's version, so it reflects the
            // executable that was launched.
            Version version = Assembly.GetEntryAssembly().GetName().Version;
            this.Text = "EducaFuerza - " + version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;

            #endregion

            #region Paypal button
            // Loads a small inline HTML page with a donation form into the embedded browser; the
            // grey background colour is set to blend with the form.
            webBrowser1.DocumentText = "<html><body bgcolor=\"#f0f0f0\">" +
                                        "<form action=\"https://www.paypal.com/cgi-bin/webscr\" method=\"post\" target=\"_blank\">" +
                                        "<input type=\"hidden\" name=\"cmd\" value=\"_s-xclick\">" +
                                        "<input type=\"hidden\" name=\"hosted_button_id\" value=\"YOUR_HOSTED_BUTTON_ID\">" +
                                        "<input type=\"image\" src=\"https://www.paypalobjects.com/es_ES/ES/i/btn/btn_donate_SM.gif\"" +
                                        "border=\"0\" name=\"submit\" alt=\"PayPal. La forma rápida y segura de pagar en Internet.\">" +
                                        "<img alt=\"\" border=\"0\" src=\"https://www.paypalobjects.com/es_ES/i/scr/pixel.gif\" width=\"1\" height=\"1\">" +
                                        "</form></html>";


            #endregion


            // Create cards
            AddPictureBox(59);
            // Only the 52 deck cards get tooltips; the empty slots have none.
            AddToolTip(52);
            
            // Predefine all cards and board's cards as 'ep' (empty)) 
            for (int i = 0; i < 59; i++)
            {
                // Deck cards take the first 52 images, whose keys run 2h, 2s, 2c, 2d, 3h and so
                // on, so index / 4 is the rank and index % 4 is the suit.
                if (i < 52) // Normal card loading
                {
                    imgArray[i].Image = imgCards.Images[i];

                    // The expression reduces to 5 + (i % 4) * 35, which puts the four suits of a
                    // rank in one column. For example, i = 9 (4s) gives column 2, row 1, so Top =
                    // 40 and Left = 5 + 2 * 26 = 57. Deck Tops therefore only reach 110, which
                    // keeps them apart from the slot row at 150.
                    imgArray[i].Top = 5 + i * 35 - (i / 4) * 4 * 35;
                    // Deck Lefts are 5 + 26k (5, 31, ..., 317), and no slot Left (16, 42, 72, ...,
                    // 176) equals any of them. btnCalc and ClickImage rely on this to find a
                    // slotted card by its Left alone.
                    imgArray[i].Left = 5 + (i / 4) * (25 + 1);

                    // The key, such as "4s.gif", becomes the Tag "4s".
                    imgArray[i].Tag = imgCards.Images.Keys[i];
                    //If we include .gif then we couldn't assign correct rankings
                    imgArray[i].Tag = ((String)imgArray[i].Tag).Remove(((String)imgArray[i].Tag).LastIndexOf("."));

                    // The tooltip shows the card code taken from its Tag.
                    imgToolTip[i].SetToolTip(imgArray[i], (String)imgArray[i].Tag);
                }
                else if (i < 54) // Player's cards
                {
                    // Image 52 is the blank card shown for an unfilled slot.
                    imgArray[i].Image = imgCards.Images[52]; // 'ep.gif'
                    imgArray[i].Top = 150;
                    // Hole slots sit at Left 16 and 42.
                    imgArray[i].Left = 16 + (i - 52) * (25 + 1);
                    // "Empty" marks a free slot; filling it replaces this with the card's home
                    // coordinates.
                    imgArray[i].Tag = "Empty";

                    this.Controls.Add(imgArray[i]); // Cards are added to form
                }
                else // Board's cards
                {
                    // Board slots use the same blank image as the hole slots.
                    imgArray[i].Image = imgCards.Images[52]; // 'ep.gif'
                    imgArray[i].Top = 150;
                    // With i from 54 to 58 this gives Lefts 72, 98, 124, 150 and 176, which leaves
                    // a wider gap after the second hole slot.
                    imgArray[i].Left = 20 + (i - 52) * (25 + 1);
                    imgArray[i].Tag = "Empty";

                    this.Controls.Add(imgArray[i]); // Cards are added to form
                }

                // All cards have same SizeMode, Width, Height, an image and are Visible
                imgArray[i].SizeMode = PictureBoxSizeMode.Normal;
                // Cards are 25x34, while the grid steps 26 across and 35 down, so neighbouring
                // cards sit 1 pixel apart.
                imgArray[i].Width = 25;
                imgArray[i].Height = 34;
                imgArray[i].Visible = true;

                // Event when cards are clicked
                this.imgArray[i].Click += new EventHandler(this.ClickImage);

                // ClickImage reads the index back out of this name, so the "imgArray[n]" format
                // must stay as it is.
                imgArray[i].Name = "imgArray[" + Convert.ToString(i) + "]";
                this.Controls.Add(imgArray[i]);



            }

            // Defaults select "Semiloose" in both class lists.
            cmbPreflopClass.SelectedIndex = 2;
            cmbPostflopClass.SelectedIndex = 1;
            // Setting this index from -1 to 0 raises cmbCase_SelectedIndexChanged, which fills
            // cmbPosition. cmbPosition has no items until then.
            cmbCase.SelectedIndex = 0;

        }

        /// <summary>
        /// Creates the array and fills it with fresh picture boxes. It must run before the
        /// constructor's layout loop, which indexes every entry.
        /// </summary>
        private void AddPictureBox(int cNumber)
        {
            imgArray = new PictureBox[cNumber];

            for (int i = 0; i < cNumber; i++)
                imgArray[i] = new PictureBox();
        }

        /// <summary>
        /// Creates one ToolTip per deck card, and must also run before the layout loop.
        /// </summary>
        private void AddToolTip(int cNumber)
        {
            imgToolTip = new ToolTip[cNumber];

            for (int i = 0; i < cNumber; i++)
                imgToolTip[i] = new ToolTip();
        }

        // Click over a card
        private void ClickImage(Object sender, EventArgs e)
        {
            // The index of the clicked box is taken from its Name rather than from its position,
            // because positions change as cards move.
            string sPictureBoxName = ((PictureBox)sender).Name;

            // Get the numeric value in string and convert to int
            string num = sPictureBoxName.Substring(sPictureBoxName.IndexOf("[") + 1, sPictureBoxName.IndexOf("]") - sPictureBoxName.IndexOf("[") - 1);
            // For example, "imgArray[17]" gives "17", which becomes 17.
            int iCard = Convert.ToInt32(num);

            // Clicks on the blank slot boxes (52-58) are ignored; only deck cards move.
            if (iCard < 52) // Only cards with cards
            {
                // Begin by hand + board.
                if (this.imgArray[iCard].Top == this.imgArray[52].Top)
                {
                    // A card at Top 150 is in a slot, and its Left tells which slot. The card goes
                    // back to the home position stored in that slot's Tag, and the slot is freed.
                    for (int j = 0; j < 7; j++)
                    {
                        if (this.imgArray[iCard].Left == this.imgArray[52 + j].Left)
                        {
                            // Get the old top and left values from the slot clicked.
                            string t = (string)imgArray[52 + j].Tag;

                            // For a Tag of "T40L57", the text between "T" and "L" gives Top 40 and
                            // the text after "L" gives Left 57.
                            imgArray[iCard].Top = Convert.ToInt32(t.Substring(t.IndexOf("T") + 1, t.IndexOf("L") - t.IndexOf("T") - 1));
                            imgArray[iCard].Left = Convert.ToInt32(t.Substring(t.IndexOf("L") + 1, t.Length - t.IndexOf("L") - 1));
                            imgArray[52 + j].Tag = "Empty";

                            break;
                        }
                    }
                }
                else // Begin on deck
                {
                    // The card goes into the first free slot in order: the two hole slots first,
                    // then the board. If all seven are full, the card stays in place, but the code
                    // below still runs.
                    for (int j = 0; j < 7; j++)
                    {
                        if (Convert.ToString(imgArray[52 + j].Tag) == "Empty")
                        {
                            // Records the card's home position before moving it, so a later click
                            // or Clear can send it back.
                            imgArray[52 + j].Tag = "T" + Convert.ToString(this.imgArray[iCard].Top) + "L" + Convert.ToString(this.imgArray[iCard].Left);
                            imgArray[iCard].Top = this.imgArray[52 + j].Top;
                            imgArray[iCard].Left = this.imgArray[52 + j].Left;
                            break;
                        }
                    }
                }

                // Select Preflop or Postflop
                int iCountCards = 0;
                // Finds the highest occupied slot index, not the number of cards. Two hole cards
                // plus one board card give j = 2, so the postflop panel appears as soon as any
                // board slot is used.
                for (int j = 6; j >= 0; j--)
                {
                    if (Convert.ToString(this.imgArray[52 + j].Tag) != "Empty")
                    {
                        iCountCards = j;
                        break;
                    }
                }

                if (iCountCards > 1) // Postflop
                {
                    // The postflop panel is moved onto the preflop panel's spot, so only one of
                    // the two is visible at a time.
                    grpPostflop.Top = grpPreflop.Top;
                    grpPostflop.Left = grpPreflop.Left;
                    grpPostflop.Visible = true;
                    grpPreflop.Visible = false;
                }
                else // Preflop
                {
                    grpPostflop.Visible = false;
                    grpPreflop.Visible = true;
                }

                // Recalculates after every card move, so the output always matches the current
                // slots.
                btnCalc.PerformClick(); // Data ready, now we calc.


            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Sends every slotted deck card back to its home position, using the same Tag parsing
            // as ClickImage, and frees each slot.
            for (int i = 0; i < 52; i++)
            {
                if (this.imgArray[i].Top == this.imgArray[52].Top)
                {
                    for (int j = 0; j < 7; j++)
                    {
                        if (this.imgArray[i].Left == this.imgArray[52 + j].Left)
                        {

                            string t = (string)imgArray[52 + j].Tag;

                            imgArray[i].Top = Convert.ToInt32(t.Substring(t.IndexOf("T") + 1, t.IndexOf("L") - t.IndexOf("T") - 1));
                            imgArray[i].Left = Convert.ToInt32(t.Substring(t.IndexOf("L") + 1, t.Length - t.IndexOf("L") - 1));
                            imgArray[52 + j].Tag = "Empty";
                            break;

                        }
                    }
                }
            }
            // This raises cmbCase_SelectedIndexChanged only if the index changes; that handler
            // rebuilds cmbPosition before it is reset below.
            cmbCase.SelectedIndex = 0;
            txtVillainORRange.Text = "";
            txtVillainF3Bet.Text = "";
            txtVillainORBet.Text = "";
            txtEffectiveStack.Text = "";
            txtDeadMoney.Text = "";
            txtBigBlind.Text = "";
            txtRake.Text = "";
            cmbPosition.SelectedIndex = 0;
            txtPot.Text = "";
            txtHeroBet.Text = "";
            txtVillainBet.Text = "";
            txtEffStackBehind.Text = "";
            txtVillainRange.Text = "";
            cmbPreflopClass.SelectedIndex = 2;
            cmbPostflopClass.SelectedIndex = 1;
            // Clearing does not recalculate, so the output stays empty until the next card click
            // or Calc.
            rtbOutput.Text = "";

        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // The button text is the only record of whether output is shown: "Hide" means visible.
            // btnCalc checks the same text before it writes anything.
            if (btnHide.Text == "Hide")
            {
                btnHide.Text = "Show";
                rtbOutput.Text = "";
            }

            else if (btnHide.Text == "Show")
            {
                btnHide.Text = "Hide";
                // Recalculates on "Show" so the output is rebuilt from the current cards instead
                // of from stale text.
                btnCalc.PerformClick(); // Recalc
            }

        }

        /// <summary>
        /// Reads a parameter box's text as a number; text that is not one reads as 0.
        /// </summary>
        private static float ToSingle(string text)
        {
            float value;
            return float.TryParse(text, out value) ? value : 0;
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            EFParams cMyParams = new EFParams();

            #region CardsIn
            // For each filled hole slot, the deck card whose Left equals the slot's Left is the
            // card sitting in it. This works because no deck Left equals a slot Left.
            for (int i = 52; i < 54; i++)
            {
                if (Convert.ToString(this.imgArray[i].Tag) != "Empty")
                {
                    for (int j = 0; j < 52; j++)
                    {
                        if (this.imgArray[j].Left == this.imgArray[i].Left)
                        {
                            cMyParams.Hole[cMyParams.NHole] = new EFCard(default(CardValue), default(CardColor));
                            // Rank comes from the deck index: j / 4 + 1. For example, j = 51 (Ad)
                            // gives 13 and j = 0 (2h) gives 1.
                            cMyParams.Hole[cMyParams.NHole].Value = (CardValue)(j / 4 + 1);
                            int mod;
                            // Suit is j % 4, following the image list's h, s, c, d order, so Ad
                            // gives 3.
                            Math.DivRem(j, 4, out mod);
                            cMyParams.Hole[cMyParams.NHole].Color = (CardColor)mod;

                            cMyParams.NHole++;
                        }
                    }
                }
            }

            // Board slots are read in the same way, in slot order, so Board[0..NBoard-1] lists the
            // cards in the order they were placed.
            for (int i = 54; i < 59; i++)
            {
                if (Convert.ToString(this.imgArray[i].Tag) != "Empty")
                {
                    for (int j = 0; j < 52; j++)
                    {
                        if (this.imgArray[j].Left == this.imgArray[i].Left)
                        {
                            cMyParams.Board[cMyParams.NBoard] = new EFCard(default(CardValue), default(CardColor));
                            cMyParams.Board[cMyParams.NBoard].Value = (CardValue)(j / 4 + 1);
                            int mod;
                            Math.DivRem(j, 4, out mod);
                            cMyParams.Board[cMyParams.NBoard].Color = (CardColor)mod;

                            cMyParams.NBoard++;
                        }
                    }
                }
            }
            #endregion

            #region ParamsIn

            cMyParams.PreflopCase = (PreflopCase)(cmbCase.SelectedIndex);

            // Prefixing "0" lets an empty box parse as 0, and "7.5" becomes "07.5". Parsing uses
            // the current culture, and text that is not a number, such as "abc" or "0-5" from a
            // negative value, reads as 0 as well.
            cMyParams.VillainORRange = ToSingle("0" + txtVillainORRange.Text);
            cMyParams.VillainF3Bet = ToSingle("0" + txtVillainF3Bet.Text);
            cMyParams.VillainORBet = ToSingle("0" + txtVillainORBet.Text);
            cMyParams.EffectiveStack = ToSingle("0" + txtEffectiveStack.Text);
            cMyParams.DeadMoney = ToSingle("0" + txtDeadMoney.Text);
            cMyParams.BigBlind = ToSingle("0" + txtBigBlind.Text);
            cMyParams.Rake = ToSingle("0" + txtRake.Text);
            cMyParams.Position = (PreflopPosition)(cmbPosition.SelectedIndex);

            cMyParams.Pot = ToSingle("0" + txtPot.Text);
            cMyParams.HeroBet = ToSingle("0" + txtHeroBet.Text);
            cMyParams.VillainBet = ToSingle("0" + txtVillainBet.Text);
            cMyParams.EffStackBehind = ToSingle("0" + txtEffStackBehind.Text);
            // An empty villain range is sent as 100 rather than 0.
            if (txtVillainRange.Text == "")
                cMyParams.VillainRange = 100;
            else
                cMyParams.VillainRange = ToSingle("0" + txtVillainRange.Text);

            // The cast passes the list index straight through, so the order of the items decides
            // which enum value is sent.
            cMyParams.PreflopClass = (PreflopClass)cmbPreflopClass.SelectedIndex;
            cMyParams.PostflopClass = (PostflopClass)cmbPostflopClass.SelectedIndex;
            cMyParams.BetterVillainHands = chkBetterVillainHands.Checked;
            cMyParams.Vulnerability = chkHandVulnerability.Checked;
            
            #endregion

            
            // Nothing is calculated unless both hole slots are filled. Removing a hole card while
            // board cards remain therefore clears the output.
            if (cMyParams.NHole == 2)
            {
                EFResult cMyResults = new EFResult();
                EducaFuerza EF = new EducaFuerza();
                // The engine fills the EFResult passed in through its AEFResult reference, and the
                // fields below are read from that same object.
                AEFResult cResult = cMyResults;

                EF.CalcEf(cMyParams, ref cResult);

                rtbOutput.Text = "";

                if (btnHide.Text == "Hide")
                {
                    // With one or two board cards, neither branch matches, so the output stays
                    // blank.
                    if (cMyParams.NBoard == 0) // Preflop
                        rtbOutput.Text = cMyResults.PreflopText;
                    else if (cMyParams.NBoard > 2) // Postflop
                    {
                        rtbOutput.Text += "Hand: " + cMyResults.HandName + '\n';
                        rtbOutput.Text += "Board: " + cMyResults.Board + '\n';
                        rtbOutput.Text += "Strength: " + cMyResults.Strength.Text + '\n';
                        // Outs and PER are shown only on the flop and turn; a five-card board
                        // skips this block.
                        if (cMyParams.NBoard < 5) // river no outs
                        {
                            rtbOutput.Text += "Outs: " + Convert.ToString(cMyResults.Outs.Value) + '\n';
                            rtbOutput.Text += cMyResults.Outs.Text;
                            // The flop shows an extra PER(+1Card) figure. The "P" format
                            // multiplies by 100 and adds the culture's percent sign, so 0.35
                            // appears as 35.00 %.
                            if (cMyParams.NBoard == 3)
                                rtbOutput.Text += "PER: " + cMyResults.PER.ToString("P") + " PER(+1Card): " + cMyResults.PER1.ToString("P");
                            else
                                rtbOutput.Text += "PER: " + cMyResults.PER.ToString("P");
                            rtbOutput.Text += '\n';
                        }
                        // Both pot figures must be positive before the PME and SPR lines are
                        // shown.
                        if (cMyParams.Pot > 0 && cMyParams.EffStackBehind > 0 && cMyParams.NBoard >= 3)
                        {
                            rtbOutput.Text += "PME(AI): " + cMyResults.PMEAI.ToString("P") + " PME(Call): " + cMyResults.PMECall.ToString("P") + '\n';
                            rtbOutput.Text += "SPR: " + cMyResults.SPR.ToString("F") + "(" + cMyResults.Committed.Value + ")" + '\n';
                        }
                        // The hand weight is always printed with six decimal places.
                        rtbOutput.Text += "Hand Weight: " + cMyResults.Hand.HandWeight.ToString("0.000000") + '\n';

                        if (cMyParams.BetterVillainHands) // Calculate Better Villain Hands
                           rtbOutput.Text += cMyResults.BetterHands.Text;
                    }
                }
            }
            else
                rtbOutput.Text = "";
        }

        private void btnRandom_Click(object sender, EventArgs e)
        {
            // Starts from an empty table so the chosen count fills the slots from the first hole
            // slot onward.
            btnClear.PerformClick();

            int iCardsDeck;

            Random RandomNumber = new Random();

            // NextDouble() * 3 + 5, rounded down, gives 5, 6 or 7 cards: two hole cards plus a
            // flop, turn or river.
            iCardsDeck = Convert.ToInt32(Math.Floor(RandomNumber.NextDouble() * 3 + 5));

            int iCountCards = 0;
            int j = 0;

            while (iCountCards < iCardsDeck)
            {
                j = Convert.ToInt32(Math.Floor(RandomNumber.NextDouble() * 52));
                // Cards already in the slot row are skipped, so each drawn card is distinct. The
                // loop always ends, because at most seven of the 52 cards can be taken.
                if (this.imgArray[j].Top != this.imgArray[52].Top)
                {
                    // Dealing goes through the normal click path, so each card fills the next free
                    // slot and triggers a recalculation.
                    ClickImage(imgArray[j], new System.EventArgs());
                    ++iCountCards;
                }
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Cases are read from index 0 until the first unset entry, so they must stay
            // contiguous within the 200 entries.
            String[] sCases = new String[200];
            String[] sArray = new String[200];

            #region Outs ITM

            // The format is two-character cards separated by one character, then ";" and the
            // expected outs. The first two cards are the hole cards and the rest are the board.
            sCases[0] = "Ad 7d-3s 4c 5h; 6";
            sCases[1] = "Ad 7d-3s 5c 6h; 5";
            sCases[2] = "Ad 7d-3s 4c 6h; 5";
            sCases[3] = "Ad 7d-4s 5c 6h; 8";
            sCases[4] = "Ad 7d-2s 3c 5h; 3";
            sCases[5] = "Ad 7d-2s 3c 4h; 3";
            sCases[6] = "2d 7d-4s 5c 6h; 7";
            sCases[7] = "2d 7d-3s 4c 5h; 7";
            sCases[8] = "2d 7d-3s 4c 6h; 4";
            sCases[9] = "2d 7d-3s 5c 6h; 4";
            sCases[10] = "2d 7d-4s 5c 8h; 3";
            sCases[11] = "2d 7d-4s 6c 8h; 3";
            sCases[12] = "2d 7d-5s 6c 8h; 6";
            sCases[13] = "3d 7d-4s 5c 8h; 3";
            sCases[14] = "3d 7d-2s 4c 5h; 8";
            sCases[15] = "3d 7d-5s 6c 8h; 6";
            sCases[16] = "3d 7d-2s 5c 6h; 5";
            sCases[17] = "3d 7d-As 2c 4h; 3";
            sCases[18] = "3d 7d-As 2c 5h; 3";
            sCases[19] = "3d 7d-5s 8c 9h; 3";
            sCases[20] = "3d 7d-6s 8c 9h; 6";
            sCases[21] = "4d 7d-5s 6c Ah; 8";
            sCases[22] = "4d 7d-5s 6c 9h; 7";
            sCases[23] = "4d 7d-2s 5c 6h; 9";
            sCases[24] = "4d 7d-2s 3c 5h; 8";
            sCases[25] = "4d 7d-2s 3c 6h; 5";
            sCases[26] = "4d 7d-8s 9c 5h; 3";
            sCases[27] = "4d 7d-8s 9c 6h; 6";
            sCases[28] = "4d 6d-2s 3c 7h; 4";
            sCases[29] = "4d 6d-8s 7c 3h; 4";
            sCases[30] = "4d 6d-3s 5c 8h; 8";
            sCases[31] = "4d 6d-3s 5c Ah; 8";
            sCases[32] = "4d 6d-2s 5c 7h; 8";
            sCases[33] = "4d 6d-5s 7c 9h; 7";
            sCases[34] = "4d 6d-As 2c 5h; 4";
            sCases[35] = "5d 6d-2s 3c 7h; 4";
            sCases[36] = "5d 6d-4s 8c 9h; 4";
            sCases[37] = "5d 6d-3s 4c 8h; 8";

            // Four board cards make these turn cases; the earlier entries have three board cards,
            // for the flop.
            sCases[38] = "Ad 7d-3s 4c 5h 8d; 5";
            sCases[39] = "Ad 7d-2d 3s 5c 6h; 3";
            sCases[40] = "Ad 7d-2d 3s 4c 6h; 3";
            sCases[41] = "Ad 7d-2d 4s 5c 6h; 6";
            sCases[42] = "Ad 7d-2s 3c 5h 8d; 2";
            sCases[43] = "Ad 7d-2s 3c 4h 8d; 2";
            sCases[44] = "2d 7d-4s 5c 6h 9d; 6";
            sCases[45] = "2d 7d-4s 5c 6h 9d; 6";
            sCases[46] = "2d 7d-4s 5c 6h Ad; 6";
            sCases[47] = "2d 7d-4s 5c 6h Ad; 6";
            sCases[48] = "2d 7d-3s 4c 5h 8d; 6";
            sCases[49] = "2d 7d-Ad 3s 4c 6h; 3";
            sCases[50] = "2d 7d-Ad 3s 5c 6h; 3";
            sCases[51] = "2d 7d-3s 4c 6h 8d; 3";
            sCases[52] = "2d 7d-3s 5c 6h 8d; 6";
            sCases[53] = "2d 7d-4s 5c 8h 9d; 3";
            sCases[54] = "2d 7d-4s 5c 8h Ad; 6";
            sCases[55] = "2d 7d-4s 6c 8h 9d; 6";

            sCases[56] = "2d 7d-4s 6c 8h Ad; 3";
            sCases[57] = "2d 7d-5s 6c 8h Td; 6";
            sCases[58] = "2d 7d-5s 6c 8h Ad; 6";
            sCases[59] = "3d 7d-4s 5c 8h 9d; 3";
            sCases[60] = "3d 7d-4s 5c 8h 2d; 6";
            sCases[61] = "3d 7d-2s 4c 5h 8d; 6";
            sCases[62] = "3d 7d-5s 6c 8h Td; 6";
            sCases[63] = "3d 7d-5s 6c 8h 2d; 6";
            sCases[64] = "3d 7d-2s 5c 6h 8d; 6";
            sCases[65] = "3d 7d-2s 5c 6h Ad; 4";

            sCases[66] = "3d 7d-As 2c 4h 6d; 4";
            sCases[67] = "3d 7d-As 2c 5h 6d; 4";
            sCases[68] = "3d 7d-5s 8c 9h Td; 4";
            sCases[69] = "3d 7d-6s 8c 9h 4d; 6";
            sCases[70] = "3d 7d-6s 8c 9h Jd; 4";
            sCases[71] = "4d 7d-5s 6c Ah 2d; 8";
            sCases[72] = "4d 7d-5s 6c 9h 2d; 7";
            sCases[73] = "4d 7d-2s 5c 6h Ad; 8";
            sCases[74] = "4d 7d-2s 5c 6h 9d; 7";
            sCases[75] = "4d 7d-2s 3c 5h 8d; 7";

            sCases[76] = "4d 7d-2s 3c 6h 8d; 4";
            sCases[77] = "4d 7d-2s 3c 6h Ad; 4";
            sCases[78] = "4d 7d-8s 9c 5h Td; 4";
            sCases[79] = "4d 7d-8s 9c 6h Jd; 4";
            sCases[80] = "4d 6d-2s 3c 7h 8d; 4";
            sCases[81] = "4d 6d-2s 3c 7h Ad; 4";
            sCases[82] = "4d 6d-8s 7c 3h 9d; 4";
            sCases[83] = "4d 6d-3s 5c 8h 9d; 7";
            sCases[84] = "4d 6d-3s 5c 8h Ad; 8";
            sCases[85] = "4d 6d-3s 5c Ah 8d; 8";

            sCases[86] = "4d 6d-2s 5c 7h 9d; 7";
            sCases[87] = "4d 6d-2s 5c 7h Ad; 8";
            sCases[88] = "4d 6d-5s 7c 9h Td; 5";
            sCases[89] = "4d 6d-As 2c 5h 7d; 8";
            sCases[90] = "5d 6d-2s 3c 7h 8d; 8";
            sCases[91] = "5d 6d-2s 3c 7h Ad; 4";
            sCases[92] = "5d 6d-4s 8c 9h Td; 1";
            sCases[93] = "5d 6d-4s 8c 9h 2d; 8";
            sCases[94] = "5d 6d-3s 4c 8h 9d; 8";
            sCases[95] = "5d 6d-3s 4c 8h Ad; 8";


            sCases[96] = "4d 5c-7d 9s 9c 6s; 2";
            #endregion


            #region More cases

            // Expected values can be fractional, such as 6.5. They are compared exactly against
            // Outs.Value.
            sCases[97] = "Td Ks-8c 9c Jh; 6.5";
            sCases[98] = "2d 9d-3s 4c 5h; 5";

            sCases[99] = "Td 5c-Qh Ks Ac; 3";

            sCases[100] = "Qh Jh-Th 9h 3s; 19";

            sCases[101] = "3d 6s-9d 6d 9s; 1";

            sCases[102] = "Td 8s-5d 6d 9d; 8";

            sCases[103] = "Qs Ts-2s Js 5h Kh; 13";

            sCases[104] = "5d 9s-5s 8c 8h; 2";

            sCases[105] = "6h 6s-8c 3h 3s; 2";

            sCases[106] = "Ks As-Kh Ad Tc; 4";

            sCases[107] = "8c 4h-Qc 9c Kh Jh; 0";

            sCases[108] = "9d 2h-As Jd Ks Qh; 0";

            sCases[109] = "6c 6d-Qs 2c Qd; 2";


            sCases[110] = "7d Ts-Qd Jd 9d; 8";

            sCases[111] = "4d 6s-Js 3s Ad 5s; 6";

            sCases[112] = "3c Jd-9d 5d 6s 7h; 0";

            sCases[113] = "8c Ks-Jd Td 9d Kh; 1";

            sCases[114] = "3s 5s-6d 8c 5d 4s; 1";

            sCases[115] = "8s 5h-6c 8c Ts 7h; 1";


            sCases[116] = "7h 9c-9s Kd Jh Th; 1";

            sCases[117] = "5h 5d-Ac Ah 5d 4s; 2";

            sCases[118] = "8s 8d-7d 9c 8s 5s; 0";


            sCases[119] = "2s 2d-7d 8c 6c 6s; 2";

            sCases[120] = "9s 9c-Qd Qs Ts 2s; 6";



            sCases[121] = "3s 3h-6s 4c 4d 8h; 2";

            sCases[122] = "2h 5h-8s 9d Tc 7c; 0";

            sCases[123] = "Qd 5s-Jh 8d 9d 7c; 2.5";

            sCases[124] = "5c 4d-6c 7h Th 9c; 0";

            sCases[125] = "2s 5s-Td 7c 9s 8c; 0";

            sCases[126] = "Js 3s-7d 9c 5c 6s; 0";

            sCases[127] = "8d Ks-Ts Jh Kd Qh; 1";

            sCases[128] = "5c 4s-8c 9h 7s Jd; 1";

            sCases[129] = "Qs Ts-2s Js 5h Kh; 13";

            sCases[130] = "9h Th-Kh 7h 3c Jc; 13";

            sCases[131] = "6d 6s-9c Ts Jc 8s; 0";

            sCases[132] = "7d Qd-9d 5d 6s 4s; 13";

            sCases[133] = "Js 2h-4h 7s 5s 6c; 0";

            sCases[134] = "6s 6d Td Ah 8d 7h; 0.5";


            // Cases without "-" parse the same way, because the parser skips whatever single
            // character follows each card.
            sCases[135] = "2s 2d 5s Qs 7s; 1";


            sCases[136] = "2s 5c 4d 5d 4s; 2";

            sCases[137] = "2d 2c Qh Ks Tc; 1";

            sCases[138] = "5s 5h Kd 4d 2d; 1";

            sCases[139] = "4d 4s 3s 7d 6h; 4";

            sCases[140] = "2c 2d Kd Ah Js; 1";

            sCases[141] = "Th Qs 3c 4c 4s Qc; 3";

            sCases[142] = "7d Ts 4c Th Ah 4d; 2";

            sCases[143] = "9s 9d Jh 5c 8c 7s; 6";

            sCases[144] = "Tc Th Ad 6c 5c 7d; 1";

            sCases[145] = "6s Qs Qd 9s Js 9h; 9";

            sCases[146] = "8s 8h Ah 4s 9s 2h; 1";

            sCases[147] = "4h Tc Td 3h 3c; 4";

            sCases[148] = "7s 7c Td Js 4h Ad; 1";

            sCases[149] = "9d 9s Kc Jd 3c Qc; 1";

            sCases[150] = "8d 8s Ks Qd 9h Td; 0";
            sCases[151] = "9h 8s Ks Qc Jc Ah; 0";

            sCases[152] = "9d Ah 6c 4h 2c 5s; 0";
            sCases[153] = "9s 6s Qc Jc Kh Ad; 0";
            sCases[154] = "8h 8d 3h 6d 5h 9h; 6.5";
            sCases[155] = "4h Ac Ad 3h 3c; 4";

            sCases[156] = "9d 6h-Ac Th Jh Qs; 0";
            sCases[157] = "3c Kd-6c 5s 8s 4c; 0";
            sCases[158] = "8c 4c-Th Jh Kh 9s; 0";
            sCases[159] = "5h 7s-9s Th Qd 8d; 0";
            sCases[160] = "8d Tc-Kd 9h Js Td; 1";
            sCases[161] = "6d 9c-Qd Js Tc As; 0";

            sCases[162] = "Kd Jd-9d 6d 7c Qc; 12";

            #endregion

            int iCasoActual = 0;

            rtbOutput.Text = "";

            // A single engine instance is reused for every case.
            EducaFuerza EF = new EducaFuerza();

            while (sCases[iCasoActual] != null && iCasoActual < 200)
            {
                EFParams cMyParams = new EFParams();
                EFResult cMyResults = new EFResult();

                // Divido la cadena del caso
                int iSplit = sCases[iCasoActual].IndexOf(";");
                int iCaracterActual = 0;

                // The parser reads two characters every three positions until it reaches the ";".
                // For example, in "Ad 7d-3s 4c 5h; 6" the ";" is at 14, so it reads positions 0,
                // 3, 6, 9 and 12 and gets five cards.
                for (int i = 0; iCaracterActual < iSplit; i++)
                {
                    String sCard = sCases[iCasoActual].Substring(iCaracterActual, 2);
                    // This constructor parses the two-character code directly, unlike btnCalc,
                    // which builds cards from deck indices.
                    EFCard cCard = new EFCard(sCard);

                    // Si son menores a tres cartas se asignan a la mano, en caso contrario al flop/board
                    if (i < 2)
                    {
                        cMyParams.Hole[i] = cCard;
                        cMyParams.NHole++;
                    }
                    else
                    {
                        cMyParams.Board[i - 2] = cCard;
                        cMyParams.NBoard++;
                    }
                    iCaracterActual += 3;
                }

                // The expected value is parsed with the invariant culture, so "6.5" works whatever
                // the system's decimal separator. The leading space after ";" is accepted by the
                // default number styles.
                float fOuts = Convert.ToSingle(sCases[iCasoActual].Substring(iSplit + 1), CultureInfo.InvariantCulture);

                // Calcular el resultado de los outs
                AEFResult cResult = cMyResults;

                EF.CalcEf(cMyParams, ref cResult);
                

                // Each line shows the case number from 1, the case text, "/" and the computed
                // outs, then OK or FAIL.
                this.rtbOutput.Text += (iCasoActual + 1).ToString() + ": " + sCases[iCasoActual] + "/" + cMyResults.Outs.Value.ToString();

                if (cMyResults.Outs.Value == fOuts)
                    this.rtbOutput.Text += " OK" + '\n';
                else
                    this.rtbOutput.Text += " FAIL" + '\n';
                ++iCasoActual;

            }

        }


        private void cmbCase_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any case other than the first shows a notice and is then forced back to the first.
            if (cmbCase.SelectedIndex > 0)
                MessageBox.Show("Only Raised Pot case is running.");
            
            // If this changes the index, it raises this handler again with index 0. The labels and
            // position list are then rebuilt for the first case, both in that inner call and when
            // this call continues.
            cmbCase.SelectedIndex = 0;
            switch (cmbCase.SelectedIndex)
            {
                case 0: // Raised Pot (3Bet AI if allowed)
                    lblRange.Text = "Open Raise (%):";
                    lblFold.Text = "Fold to 3Bet (%):";
                    lblVillainBet.Text = "Villain's Bet:";
                    lblEffectiveStack.Text = "Effective Stack:";
                    lblDeadMoney.Text = "Dead Money:";
                    lblBB.Text = "Big Blind:";
                    lblRake.Text = "Rake (%):";
                    // The list is cleared before it is refilled, so repeated calls never add
                    // duplicate positions.
                    cmbPosition.Items.Clear();
                    cmbPosition.Items.Add("BBvsSB");
                    cmbPosition.Items.Add("BB");
                    cmbPosition.Items.Add("SB");
                    cmbPosition.Items.Add("EP/BTN");
                    // This gives btnCalc a valid position index, which it passes as Position.
                    cmbPosition.SelectedIndex = 0;
                    break;

                case 1: // Squeeze (3Bet AI if allowed)
                    lblRange.Text = "Open Raise (%):";
                    lblFold.Text = "F3Bet·FSq(%):";
                    lblVillainBet.Text = "Villain's Bet:";
                    lblEffectiveStack.Text = "Effective Stack:";
                    lblDeadMoney.Text = "Dead Money:";
                    lblBB.Text = "Big Blind:";
                    lblRake.Text = "Rake (%):";
                    cmbPosition.Items.Clear();
                    cmbPosition.Items.Add("BBvsSB");
                    cmbPosition.Items.Add("BB");
                    cmbPosition.Items.Add("SB");
                    cmbPosition.Items.Add("EP/BTN");
                    cmbPosition.SelectedIndex = 0;
                    break;

                case 2: // vs 3Bet (4Bet AI if allowed)
                    lblRange.Text = "3Bet from Pos (%):";
                    lblFold.Text = "Fold to 4Bet (%):";
                    lblVillainBet.Text = "Villain's Bet+DM:";
                    lblEffectiveStack.Text = "Effective Stack:";
                    lblDeadMoney.Text = "Hero's bet:";
                    lblBB.Text = "Big Blind:";
                    lblRake.Text = "Rake (%):";
                    cmbPosition.Items.Clear();
                    cmbPosition.Items.Add("SBvsBB");
                    cmbPosition.Items.Add("EP/BTNvsBB");
                    cmbPosition.Items.Add("EP/BTNvsSB");
                    cmbPosition.SelectedIndex = 0;
                    break;

                case 3: // vs 4Bet (3Bet & 5Bet AI if allowed)
                    lblRange.Text = "4Bet range (%):";
                    lblFold.Text = "Fold to 5Bet (%):";
                    lblVillainBet.Text = "Villain's Bet+DM:";
                    lblEffectiveStack.Text = "Effective Stack:";
                    lblDeadMoney.Text = "Hero's bet:";
                    lblBB.Text = "Big Blind:";
                    lblRake.Text = "Rake (%):";
                    cmbPosition.Items.Clear();
                    cmbPosition.Items.Add("BBvsSB");
                    cmbPosition.Items.Add("BB");
                    cmbPosition.Items.Add("SB");
                    cmbPosition.Items.Add("EP/BTN");
                    cmbPosition.SelectedIndex = 0;
                    break;
            }


        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Process.Start hands the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start("http://www.cardtrainer.example");
        }
    }
}
