/*
 * Shows a one-card poker hand (kings, queens and jacks of hearts and spades) and collects the
 * human player's moves. The constructor loads card images. NewGame resets a hand. The
 * CommunityCardString setter starts the second betting round. PostOpponentAction and GetAction
 * each record one move and move chips through the two Update...ActionString methods. GameOver pays
 * out the pot. Moves are coded 0 for fold, 1 for check/call and 2 for bet/raise. GetAction blocks
 * until a button sets the shared action field, so the game must call it off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public class GameForm : System.Windows.Forms.Form
{
    private System.Windows.Forms.Button foldButton;
    private System.Windows.Forms.Button checkCallButton;
    private System.Windows.Forms.Button betRaiseButton;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private string location;
    private Dictionary<string, Bitmap> cards;
    private Bitmap button;
    /// <summary>
    /// Holds -1 until a button click stores its move code; GetAction reads it and resets it to -1.
    /// </summary>
    private int action = -1;
    private string holeCardString;
    private string communityCardString;
    private string opponentCardString;
    private bool isDealer;
    private int anteSize;
    private int bankrollHuman;
    private int bankrollBot;
    private string gameOverString;
    private int lastHumanAction;
    private int lastBotAction;
    private string humanAction;
    private string botAction;
    /// <summary>
    /// Counts bets and raises in the current betting round from both players; GetAction caps the
    /// human side at two.
    /// </summary>
    private int bets;
    /// <summary>
    /// Chips each side has put into this hand; pot is the shown total and is recomputed only on a
    /// call or a new hand.
    /// </summary>
    private int potHuman;
    private int potBot;
    private int pot;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.foldButton = new System.Windows.Forms.Button();
        this.checkCallButton = new System.Windows.Forms.Button();
        this.betRaiseButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // foldButton
        // 
        this.foldButton.Location = new System.Drawing.Point(160, 571);
        this.foldButton.Name = "foldButton";
        this.foldButton.Size = new System.Drawing.Size(75, 23);
        this.foldButton.TabIndex = 0;
        this.foldButton.Text = "Fold";
        this.foldButton.UseVisualStyleBackColor = true;
        this.foldButton.Click += new System.EventHandler(this.foldButton_Click);
        // 
        // checkCallButton
        // 
        this.checkCallButton.Location = new System.Drawing.Point(241, 571);
        this.checkCallButton.Name = "checkCallButton";
        this.checkCallButton.Size = new System.Drawing.Size(75, 23);
        this.checkCallButton.TabIndex = 1;
        this.checkCallButton.Text = "Check/Call";
        this.checkCallButton.UseVisualStyleBackColor = true;
        this.checkCallButton.Click += new System.EventHandler(this.checkCallButton_Click);
        // 
        // betRaiseButton
        // 
        this.betRaiseButton.Location = new System.Drawing.Point(322, 571);
        this.betRaiseButton.Name = "betRaiseButton";
        this.betRaiseButton.Size = new System.Drawing.Size(75, 23);
        this.betRaiseButton.TabIndex = 2;
        this.betRaiseButton.Text = "Bet/Raise";
        this.betRaiseButton.UseVisualStyleBackColor = true;
        this.betRaiseButton.Click += new System.EventHandler(this.betRaiseButton_Click);
        // 
        // GameForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.InfoText;
        this.ClientSize = new System.Drawing.Size(554, 606);
        this.Controls.Add(this.betRaiseButton);
        this.Controls.Add(this.checkCallButton);
        this.Controls.Add(this.foldButton);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "GameForm";
        this.Text = "Game Interface";
        this.ResumeLayout(false);
    }

    #endregion

    public GameForm(string location)
    {
        InitializeComponent();
        this.location = location;
        cards = new Dictionary<string, Bitmap>();
        // Keys are rank letter plus suit letter, and OnPaint looks them up directly, so a card
        // string outside these six keys or "back" fails when drawn.
        cards.Add("kh", (Bitmap)Bitmap.FromFile(this.location + "/cards/hearts_k.bmp"));
        cards.Add("qh", (Bitmap)Bitmap.FromFile(this.location + "/cards/hearts_q.bmp"));
        cards.Add("jh", (Bitmap)Bitmap.FromFile(this.location + "/cards/hearts_j.bmp"));
        cards.Add("ks", (Bitmap)Bitmap.FromFile(this.location + "/cards/spades_k.bmp"));
        cards.Add("qs", (Bitmap)Bitmap.FromFile(this.location + "/cards/spades_q.bmp"));
        cards.Add("js", (Bitmap)Bitmap.FromFile(this.location + "/cards/spades_j.bmp"));
        cards.Add("back", (Bitmap)Bitmap.FromFile(this.location + "/cards/back.bmp"));
        // The top-left pixel's colour is treated as background and made transparent in every
        // image.
        foreach (Bitmap cardImage in cards.Values)
        {
            cardImage.MakeTransparent(cardImage.GetPixel(0, 0));
        }
        button = (Bitmap)Bitmap.FromFile(this.location + "/cards/button.bmp");
        button.MakeTransparent(button.GetPixel(0, 0));
    }

    public void NewGame(bool isDealer, int anteSize)
    {
        this.isDealer = isDealer;
        this.anteSize = anteSize;
        gameOverString = null;
        lastHumanAction = -1;
        lastBotAction = -1;
        holeCardString = null;
        communityCardString = null;
        opponentCardString = null;
        bets = 0;
        // Each side puts in one chip regardless of anteSize, so a new hand starts with pot 2 and
        // both bankrolls one lower.
        potHuman = 1;
        potBot = 1;
        pot = 2;
        bankrollHuman--;
        bankrollBot--;
        // With both last actions at -1 these calls only clear the action texts and repaint; no
        // chips move.
        UpdateHumanActionString();
        UpdateBotActionString();
    }

    /// <summary>
    /// Sets the human's label and charges the bet from lastHumanAction, with the wording depending
    /// on lastBotAction. A bet is 2 antes before the community card and 4 after, and a raise is
    /// double that. For example, with ante 1 a preflop bet takes 2 from the bankroll and brings
    /// potHuman from 1 to 3. Each call moves chips, so it must run exactly once per recorded move.
    /// </summary>
    private void UpdateHumanActionString()
    {
        humanAction = "";
        // The bot has not acted or has checked, so a 1 is a check and a 2 opens the betting.
        if (lastBotAction == -1 || lastBotAction == 1)
        {
            if (lastHumanAction == 0)
                humanAction = "Fold";
            else if (lastHumanAction == 1)
                humanAction = "Check";
            else if (lastHumanAction == 2)
            {
                humanAction = "Bet";
                if (communityCardString == null)
                {
                    bankrollHuman -= 2 * anteSize;
                    potHuman += 2 * anteSize;
                }
                else
                {
                    bankrollHuman -= 4 * anteSize;
                    potHuman += 4 * anteSize;
                }
            }
        }
        else if (lastBotAction == 2)
        {
            if (lastHumanAction == 0)
                humanAction = "Fold";
            else if (lastHumanAction == 1)
            {
                humanAction = "Call";
                if (communityCardString == null)
                {
                    bankrollHuman -= 2 * anteSize;
                    potHuman += 2 * anteSize;
                    // Continuing the example, if the bot had already bet, potBot is 3 and the call
                    // makes pot 3 + 3 = 6.
                    pot = potBot + potHuman;
                }
                else
                {
                    bankrollHuman -= 4 * anteSize;
                    potHuman += 4 * anteSize;
                    pot = potBot + potHuman;
                }
            }
            else if (lastHumanAction == 2)
            {
                humanAction = "Raise";
                if (communityCardString == null)
                {
                    bankrollHuman -= 4 * anteSize;
                    potHuman += 4 * anteSize;
                }
                else
                {
                    bankrollHuman -= 8 * anteSize;
                    potHuman += 8 * anteSize;
                }
            }
        }
        Invalidate();
    }

    /// <summary>
    /// Mirrors UpdateHumanActionString for the bot. Labels depend on lastHumanAction, and chips
    /// move out of bankrollBot into potBot with the same sizes.
    /// </summary>
    private void UpdateBotActionString()
    {
        botAction = "";
        if (lastHumanAction == -1 || lastHumanAction == 1)
        {
            if (lastBotAction == 0)
                botAction = "Fold";
            else if (lastBotAction == 1)
                botAction = "Check";
            else if (lastBotAction == 2)
            {
                botAction = "Bet";
                if (communityCardString == null)
                {
                    bankrollBot -= 2 * anteSize;
                    potBot += 2 * anteSize;
                }
                else
                {
                    bankrollBot -= 4 * anteSize;
                    potBot += 4 * anteSize;
                }
            }
        }
        else if (lastHumanAction == 2)
        {
            if (lastBotAction == 0)
                botAction = "Fold";
            else if (lastBotAction == 1)
            {
                botAction = "Call";
                if (communityCardString == null)
                {
                    bankrollBot -= 2 * anteSize;
                    potBot += 2 * anteSize;
                    pot = potBot + potHuman;
                }
                else
                {
                    bankrollBot -= 4 * anteSize;
                    potBot += 4 * anteSize;
                    pot = potBot + potHuman;
                }
            }
            else if (lastBotAction == 2)
            {
                botAction = "Raise";
                if (communityCardString == null)
                {
                    bankrollBot -= 4 * anteSize;
                    potBot += 4 * anteSize;
                }
                else
                {
                    bankrollBot -= 8 * anteSize;
                    potBot += 8 * anteSize;
                }
            }
        }
        Invalidate();
    }

    /// <summary>
    /// Records a bot move, counts it toward the round's bet cap, and then charges it.
    /// </summary>
    public void PostOpponentAction(int opponentAction)
    {
        lastBotAction = opponentAction;
        if (opponentAction == 2)
            bets++;
        UpdateBotActionString();
    }

    public void GameOver(int gameStatus, int winningsInAntes, string opponentCardString)
    {
        // The win amount is both contributions combined. The winningsInAntes and
        // opponentCardString arguments are not read here; the caller sets OpponentCardString
        // separately.
        int winnings = potBot + potHuman;
        if(gameStatus==0)
        {
            gameOverString = "You won " + winnings + "$";
            bankrollHuman += winnings;
        }
        else if (gameStatus == 1)
        {
            gameOverString = "You lost";
            bankrollBot += winnings;
        }
        else
        {
            gameOverString = "Draw " + potHuman + "$";
            bankrollHuman += potBot;
            bankrollBot += potHuman;
        }
        Invalidate();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (holeCardString != null)
        {
            e.Graphics.DrawImage(cards[holeCardString], new Point(240, 420));
        }
        if (communityCardString != null)
        {
            e.Graphics.DrawImage(cards[communityCardString], new Point(240, 220));
        }
        if (opponentCardString != null)
        {
            e.Graphics.DrawImage(cards[opponentCardString], new Point(240, 20));
        }
        else
        {
            // Until OpponentCardString is set, the opponent's card is drawn face down.
            e.Graphics.DrawImage(cards["back"], new Point(240, 20));
        }

        // The dealer button is drawn beside the human's card when isDealer is set, otherwise
        // beside the opponent's card.
        if (isDealer)
            e.Graphics.DrawImage(button, new Point(330, 455));
        else
            e.Graphics.DrawImage(button, new Point(330, 55));

        e.Graphics.DrawString("Bankroll: " + bankrollHuman + "$", new Font("Arial", 16), new SolidBrush(Color.White), new Point(10, 570));
        e.Graphics.DrawString("Bankroll: " + bankrollBot + "$", new Font("Arial", 16), new SolidBrush(Color.White), new Point(10, 20));

        if (gameOverString != null)
            e.Graphics.DrawString(gameOverString, new Font("Arial", 25), new SolidBrush(Color.White), new Point(20, 255));

        // Centres the action text in a 77-pixel column starting at x 240. For example, text 37
        // pixels wide starts at 240 + (77 - 37) / 2 = 260.
        SizeF size = e.Graphics.MeasureString(botAction, new Font("Arial", 16));
        e.Graphics.DrawString(botAction, new Font("Arial", 16), new SolidBrush(Color.White), new PointF(240f + (77f - size.Width) / 2f, 150f));
        size = e.Graphics.MeasureString(humanAction, new Font("Arial", 16));
        e.Graphics.DrawString(humanAction, new Font("Arial", 16), new SolidBrush(Color.White), new PointF(240f + (77f - size.Width) / 2f, 390f));
        e.Graphics.DrawString("Pot: " + pot + "$", new Font("Arial", 16), new SolidBrush(Color.White), new Point(350, 265));
        base.OnPaint(e);
    }

    /// <summary>
    /// The three click handlers only store a move code; GetAction picks it up.
    /// </summary>
    private void foldButton_Click(object sender, EventArgs e)
    {
        action = 0;
    }

    private void checkCallButton_Click(object sender, EventArgs e)
    {
        action = 1;
    }

    private void betRaiseButton_Click(object sender, EventArgs e)
    {
        action = 2;
    }

    delegate void BattleOverDelegate();
    /// <summary>
    /// Close is marshalled with Invoke onto the thread that owns the form, because the game calls
    /// this from its own thread.
    /// </summary>
    public void BattleOver()
    {
        this.Invoke(new BattleOverDelegate(Close));
    }

    public string HoleCardString
    {
        set { holeCardString = value; Invalidate(); }
        get { return holeCardString; }
    }

    public string CommunityCardString
    {
        // The last actions are reset before the two Update calls, so the labels clear without
        // moving chips, and the bet count starts over for the new round.
        set { communityCardString = value; bets = 0; lastHumanAction = -1; lastBotAction = -1; for (int i = 0; i < 400000000; i++) ; UpdateHumanActionString(); UpdateBotActionString(); }
        get { return communityCardString; }
    }

    public string OpponentCardString
    {
        set { opponentCardString = value; Invalidate(); }
        get { return opponentCardString; }
    }

    /// <summary>
    /// Spins until a click sets action. Click handlers run on the UI thread, so calling this from
    /// that thread would never return.
    /// </summary>
    public int GetAction
    {
        get
        {
            while (action == -1) ;
            lastHumanAction = action;
            if (lastHumanAction == 2)
            {
                // A third bet or raise in one round is turned into a check/call. For example,
                // after a human bet and a bot raise, pressing Bet/Raise returns 1 and charges a
                // call.
                if (bets == 2)
                {
                    lastHumanAction = 1;
                }
                else
                {
                    bets++;
                }
            }
            UpdateHumanActionString();
            // Cleared only after the move is recorded, so the next call waits for a fresh click.
            action = -1;
            return lastHumanAction;
        }
    }
}
