/*
 * Builds a form for choosing two agents from the subfolders of "agents" and for entering the match
 * settings. Start checks the input, loads both agents on the UI thread and hands one
 * BattleInformation to BattleHandler.Battle on a background thread. That thread reaches the
 * controls only through BeginInvoke: once per round for the progress bar, and once at the end for
 * the report or the error message. The Start button stays disabled from launch until ShowReport or
 * the error handler enables it again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Controller
{
    /// <summary>
    /// The battle window: the user picks the North and the South agent and the match settings;
    /// Start loads both agents, runs the battle on a worker thread and shows the report and the
    /// bankroll graphs.
    /// </summary>
    public class MainForm : Form
    {
        private ComboBox northAgentBox = new ComboBox();
        private ComboBox southAgentBox = new ComboBox();
        private TextBox battleNameBox = new TextBox();
        private TextBox roundsBox = new TextBox();
        private TextBox anteSizeBox = new TextBox();
        private TextBox northBankRollBox = new TextBox();
        private TextBox southBankRollBox = new TextBox();
        private CheckBox fairPlayBox = new CheckBox();
        private CheckBox saveGameInformationBox = new CheckBox();
        private Button startButton = new Button();
        private ProgressBar progressBar = new ProgressBar();
        private Label messageLabel = new Label();
        private TextBox reportBox = new TextBox();
        private PictureBox northGraphBox = new PictureBox();
        private PictureBox southGraphBox = new PictureBox();

        public MainForm()
        {
            Text = "Leduc Hold'em battle";
            ClientSize = new Size(940, 420);
            // Only the folder names are kept, relative to the working directory that Program sets.
            // If there is no agents folder, both lists are empty and Start can only ask for a
            // choice.
            string[] agentNames = Directory.Exists("agents") ? Directory.GetDirectories("agents") : new string[0];
            for (int i = 0; i < agentNames.Length; i++)
                agentNames[i] = Path.GetFileName(agentNames[i]);
            Array.Sort(agentNames);
            foreach (ComboBox agentBox in new ComboBox[] { northAgentBox, southAgentBox })
            {
                // DropDownList stops the user from typing a name, so SelectedItem is either null
                // or one of the folder names.
                agentBox.DropDownStyle = ComboBoxStyle.DropDownList;
                agentBox.Items.AddRange(agentNames);
            }
            battleNameBox.Text = "Battle";
            roundsBox.Text = "1000";
            anteSizeBox.Text = "1";
            northBankRollBox.Text = "0";
            southBankRollBox.Text = "0";
            fairPlayBox.Text = "Fair play";
            fairPlayBox.Checked = true;
            saveGameInformationBox.Text = "Save game information";
            // Rows are 30 pixels apart starting at y 10, so the Start button lands at y 280. The
            // progress bar and message label at y 315 and 340 sit below it.
            AddRow("North agent", northAgentBox, 10);
            AddRow("South agent", southAgentBox, 40);
            AddRow("Battle name", battleNameBox, 70);
            AddRow("Rounds", roundsBox, 100);
            AddRow("Ante size", anteSizeBox, 130);
            AddRow("North bankroll", northBankRollBox, 160);
            AddRow("South bankroll", southBankRollBox, 190);
            AddRow("", fairPlayBox, 220);
            AddRow("", saveGameInformationBox, 250);
            AddRow("", startButton, 280);
            startButton.Text = "Start";
            startButton.Click += delegate { StartBattle(); };
            progressBar.SetBounds(10, 315, 290, 20);
            messageLabel.SetBounds(10, 340, 290, 70);
            reportBox.Multiline = true;
            reportBox.ReadOnly = true;
            reportBox.SetBounds(320, 10, 610, 90);
            northGraphBox.SetBounds(320, 110, 300, 300);
            southGraphBox.SetBounds(630, 110, 300, 300);
            Controls.AddRange(new Control[] { progressBar, messageLabel, reportBox, northGraphBox, southGraphBox });
        }

        private void AddRow(string caption, Control control, int y)
        {
            Label label = new Label();
            label.Text = caption;
            // The caption is moved down 3 pixels so its text lines up with the 24-pixel-high
            // control beside it.
            label.SetBounds(10, y + 3, 110, 20);
            control.SetBounds(130, y, 170, 24);
            Controls.Add(label);
            Controls.Add(control);
        }

        private void Tell(string message)
        {
            messageLabel.Text = message;
        }

        private void StartBattle()
        {
            int rounds, anteSize, northBankRoll, southBankRoll;
            // The checks run in order and only the first failure is shown. Ante size and bankrolls
            // only have to parse, so zero and negative values pass.
            if (northAgentBox.SelectedItem == null || southAgentBox.SelectedItem == null)
                Tell("Choose the North and the South agent.");
            else if (!int.TryParse(roundsBox.Text, out rounds) || rounds <= 0)
                Tell("Rounds must be a positive number.");
            else if (!int.TryParse(anteSizeBox.Text, out anteSize) || !int.TryParse(northBankRollBox.Text, out northBankRoll)
                || !int.TryParse(southBankRollBox.Text, out southBankRoll))
                Tell("Ante size and bankrolls must be numbers.");
            else
            {
                string northName = (string)northAgentBox.SelectedItem, southName = (string)southAgentBox.SelectedItem;
                IPokerAgent northAgent, southAgent;
                try
                {
                    // On this thread: Human opens its window in its constructor.
                    northAgent = BattleHandler.LoadBot(northName);
                    southAgent = BattleHandler.LoadBot(southName);
                }
                catch (Exception e)
                {
                    // If the error has an inner exception, its message is shown instead of the
                    // wrapper's.
                    Tell("An agent could not be loaded: " + (e.InnerException ?? e).Message);
                    // Returning here leaves Start enabled and starts no thread.
                    return;
                }
                BattleInformation battleInformation = new BattleInformation(battleNameBox.Text, northAgent, southAgent,
                    northName, southName, northBankRoll, southBankRoll, rounds, anteSize,
                    saveGameInformationBox.Checked, fairPlayBox.Checked);
                Tell("Playing " + battleInformation.BattleName + "...");
                // Progress is reported as round + 1, so with rounds counted from 0, the last of
                // 1000 rounds sets Value to 1000, the Maximum. A value above Maximum would make
                // ProgressBar throw on the UI thread.
                progressBar.Maximum = rounds;
                progressBar.Value = 0;
                // Disabling Start prevents a second battle from sharing the form while this one
                // runs.
                startButton.Enabled = false;
                Thread battleThread = new Thread(delegate () { RunBattle(battleInformation); });
                // A background thread does not keep the process alive, so closing the window ends
                // the program even mid-battle.
                battleThread.IsBackground = true;
                battleThread.Start();
            }
        }

        private void RunBattle(BattleInformation battleInformation)
        {
            // Runs on the worker thread; every control access below is queued to the UI thread.
            try
            {
                // The stopwatch times only BattleHandler.Battle, not the loading of the agents or
                // the report.
                Stopwatch stopwatch = Stopwatch.StartNew();
                BattleHandler.Battle(battleInformation,
                    delegate (int round) { BeginInvoke(new MethodInvoker(delegate { progressBar.Value = round + 1; })); });
                battleInformation.BattleDuration = stopwatch.Elapsed;
                battleInformation.BattleReport = new List<string>();
                // The report lists North before South, reading names and bankrolls through the two
                // bot IDs that Battle left in battleInformation.
                foreach (int botID in new int[] { battleInformation.BotNorthID, battleInformation.BotSouthID })
                    battleInformation.BattleReport.Add(battleInformation.BotsNames[botID] + ": bankroll " + battleInformation.BankRolls[botID]);
                battleInformation.BattleReport.Add("Duration: " + battleInformation.BattleDuration);
                BeginInvoke(new MethodInvoker(delegate { ShowReport(battleInformation); }));
            }
            catch (Exception e)
            {
                // On failure no report or graphs are shown; only the exception's own message is
                // shown, and Start is enabled again.
                BeginInvoke(new MethodInvoker(delegate { Tell("The battle stopped: " + e.Message); startButton.Enabled = true; }));
            }
        }

        private void ShowReport(BattleInformation battleInformation)
        {
            Tell(battleInformation.BattleName + " is over.");
            reportBox.Lines = battleInformation.BattleReport.ToArray();
            // Graphs is indexed by the same bot IDs as the report, so each picture box shows its
            // own side's bankroll graph.
            northGraphBox.Image = battleInformation.Graphs[battleInformation.BotNorthID];
            southGraphBox.Image = battleInformation.Graphs[battleInformation.BotSouthID];
            startButton.Enabled = true;
        }
    }
}
