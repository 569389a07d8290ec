/*
 * Plays one seat of a two-player poker game over six cards (kh, qh, jh, ks, qs, js), using two
 * SOLRIFEN domains: one for the first-to-act seat and one for the dealer seat. A hand runs in this
 * order: NewGame, then DealHoleCard, then any mix of PostOpponentAction, GetAction, PerformAction
 * and PostCommunityCard, and finally GameOver. Every posted action extends a shared betting
 * string. GetActionProbabilityTripleByBettingString maps that string to fixed offsets in one
 * seat's decision table and reduces the values read there to a one-hot fold/check-call/bet-raise
 * triple. When adaptation is on, the same calls also enter findings on the current seat's domain,
 * and GameOver finishes by calling Adapt on it.
 */
using System;
using System.Collections.Generic;
using SOLRIFEN;

/// <summary>
/// Holds all state for one seat across many hands. isDealer, set by NewGame, decides which domain
/// every reset, evidence and adaptation call touches. Strategy lookups ignore it and choose the
/// domain from the betting string alone.
/// </summary>
public class LeducLIMID{

    /// <summary>
    /// Domain used when isDealer is false; UpdatePolicies treats every domain other than
    /// domainPlayerSecond as this one.
    /// </summary>
    private Domain domainPlayerFirst;

    /// <summary>
    /// Nodes PA1 to PA4 of the first-seat domain. UpdatePolicies resets their tables to 1.0,
    /// GetActionProbabilityTripleByBettingString reads those tables, and UpdateLastPlayerAction
    /// selects their states.
    /// </summary>
    private LabelledDDNode playerAction1NodePlayerFirst;
    private LabelledDDNode playerAction2NodePlayerFirst;
    private LabelledDDNode playerAction3NodePlayerFirst;
    private LabelledDDNode playerAction4NodePlayerFirst;

    /// <summary>
    /// Nodes OA1 to OA4 of the first-seat domain. UpdateLastOpponentAction selects their states.
    /// The constructor can overwrite their experience and fading tables, and
    /// SpecifyOpponentStrategyFromPlayerStrategyFromLeducLIMID overwrites their tables.
    /// </summary>
    private LabelledDCNode opponentAction1NodePlayerFirst;
    private LabelledDCNode opponentAction2NodePlayerFirst;
    private LabelledDCNode opponentAction3NodePlayerFirst;
    private LabelledDCNode opponentAction4NodePlayerFirst;

    /// <summary>
    /// Nodes PH1, OH1 and CC; the Instantiate methods select one of states 0 to 5 on them, one
    /// state per card string.
    /// </summary>
    private LabelledDCNode playerHandNodePlayerFirst;
    private LabelledDCNode opponentHandNodePlayerFirst;
    private LabelledDCNode communityCardNodePlayerFirst;

    /// <summary>
    /// Domain used when isDealer is true; UpdatePolicies compares its argument with this reference
    /// to pick the dealer branch.
    /// </summary>
    private Domain domainPlayerSecond;

    /// <summary>
    /// Same node names as the first-seat fields, looked up in the dealer domain instead.
    /// </summary>
    private LabelledDDNode playerAction1NodePlayerSecond;
    private LabelledDDNode playerAction2NodePlayerSecond;
    private LabelledDDNode playerAction3NodePlayerSecond;
    private LabelledDDNode playerAction4NodePlayerSecond;

    private LabelledDCNode opponentAction1NodePlayerSecond;
    private LabelledDCNode opponentAction2NodePlayerSecond;
    private LabelledDCNode opponentAction3NodePlayerSecond;
    private LabelledDCNode opponentAction4NodePlayerSecond;

    private LabelledDCNode playerHandNodePlayerSecond;
    private LabelledDCNode opponentHandNodePlayerSecond;
    private LabelledDCNode communityCardNodePlayerSecond;

    /// <summary>
    /// Filled only while adaptation is enabled. Only their Count values are ever read, and those
    /// counts tell the two Update methods which action node the next action belongs to. A value of
    /// 3 marks an entry added as an auto action rather than a posted one.
    /// </summary>
    private List<int> playerActions;
    private List<int> opponentActions;

    /// <summary>
    /// Must be set by NewGame before DealHoleCard, since the reset, policy update and card evidence
    /// there all branch on it.
    /// </summary>
    private bool isDealer;

    /// <summary>
    /// Card strings as passed in. communityCardString stays empty until PostCommunityCard, which
    /// leaves an empty third part in the strategy key.
    /// </summary>
    private string holeCardString;
    private string communityCardString;
    /// <summary>
    /// Encodes the hand's betting: k check, c call, b bet, r raise, and _ where the community card
    /// came; folds add nothing. Example: "kbc_k".
    /// </summary>
    private string bettingString;
    /// <summary>
    /// When false, no findings are entered, the action lists are never touched and GameOver does
    /// nothing; lookups then use the policies computed at construction.
    /// </summary>
    private bool adaptationEnabled;
    
    /// <summary>
    /// Compiles both domains, binds the node fields by name, resets and recomputes both seats'
    /// policies, and optionally reinitialises the opponent nodes' experience and fading tables.
    /// </summary>
    public LeducLIMID(Domain domainPlayerFirst, Domain domainPlayerSecond, bool adaptationEnabled, bool continueAdaptation, double experienceCount, double fadingFactor){
        this.domainPlayerFirst = domainPlayerFirst;
        this.domainPlayerSecond = domainPlayerSecond;

        try{
            // Each Compile is wrapped separately, so an exception from one is caught and ignored
            // and the other domain is still compiled.
            this.domainPlayerFirst.Compile();
        }
        catch(Exception){}

        try{
            this.domainPlayerSecond.Compile();
        }
        catch(Exception){}
        
        this.adaptationEnabled = adaptationEnabled;

        // The names PA1 to PA4, OA1 to OA4, PH1, OH1 and CC must exist in the file with these node
        // kinds; a node of the other kind makes its cast throw InvalidCastException.
        playerAction1NodePlayerFirst = (LabelledDDNode)this.domainPlayerFirst.GetNodeByName("PA1");
        playerAction2NodePlayerFirst = (LabelledDDNode)this.domainPlayerFirst.GetNodeByName("PA2");
        playerAction3NodePlayerFirst = (LabelledDDNode)this.domainPlayerFirst.GetNodeByName("PA3");
        playerAction4NodePlayerFirst = (LabelledDDNode)this.domainPlayerFirst.GetNodeByName("PA4");
        opponentAction1NodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("OA1");
        opponentAction2NodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("OA2");
        opponentAction3NodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("OA3");
        opponentAction4NodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("OA4");
        playerHandNodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("PH1");
        opponentHandNodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("OH1");
        communityCardNodePlayerFirst = (LabelledDCNode)this.domainPlayerFirst.GetNodeByName("CC");
        
        // The dealer domain must carry the same eleven names.
        playerAction1NodePlayerSecond = (LabelledDDNode)this.domainPlayerSecond.GetNodeByName("PA1");
        playerAction2NodePlayerSecond = (LabelledDDNode)this.domainPlayerSecond.GetNodeByName("PA2");
        playerAction3NodePlayerSecond = (LabelledDDNode)this.domainPlayerSecond.GetNodeByName("PA3");
        playerAction4NodePlayerSecond = (LabelledDDNode)this.domainPlayerSecond.GetNodeByName("PA4");
        opponentAction1NodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("OA1");
        opponentAction2NodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("OA2");
        opponentAction3NodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("OA3");
        opponentAction4NodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("OA4");
        playerHandNodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("PH1");
        opponentHandNodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("OH1");
        communityCardNodePlayerSecond = (LabelledDCNode)this.domainPlayerSecond.GetNodeByName("CC");

        // Both seats are recomputed because GetActionProbabilityTripleByBettingString can read
        // either seat's decision tables, depending on the betting string.
        UpdatePolicies(domainPlayerFirst);
        UpdatePolicies(domainPlayerSecond);

        // Created empty here so the Count checks in the Update methods work before the first
        // ResetLIMID.
        playerActions = new List<int>();
        opponentActions = new List<int>();
        
        // With adaptation off, or with continueAdaptation true, the experience and fading tables
        // stay as they were loaded. Otherwise every entry of the eight opponent-action nodes'
        // experience tables gets experienceCount, and every fading entry gets fadingFactor;
        // neither value is range-checked.
        if(adaptationEnabled && !continueAdaptation){
            // Each block below reads a table, fills every entry with one value and hands the array
            // back through SetData; the blocks differ only in node and table.
            Table experienceMatrix = opponentAction1NodePlayerFirst.GetExperienceTable();
            double[] experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction2NodePlayerFirst.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction3NodePlayerFirst.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction4NodePlayerFirst.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            // Fading tables are filled after the experience tables of the same four nodes.
            Table fadingMatrix = opponentAction1NodePlayerFirst.GetFadingTable();
            double[] fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction2NodePlayerFirst.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction3NodePlayerFirst.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction4NodePlayerFirst.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);

            // The dealer-seat opponent nodes receive the same two values, so both seats start from
            // identical settings.
            experienceMatrix = opponentAction1NodePlayerSecond.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction2NodePlayerSecond.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction3NodePlayerSecond.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            experienceMatrix = opponentAction4NodePlayerSecond.GetExperienceTable();
            experienceValues = experienceMatrix.GetData();
            for(int i = 0; i < experienceValues.Length; i++)
                experienceValues[i] = experienceCount;
            experienceMatrix.SetData(experienceValues);
            
            fadingMatrix = opponentAction1NodePlayerSecond.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction2NodePlayerSecond.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction3NodePlayerSecond.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
            
            fadingMatrix = opponentAction4NodePlayerSecond.GetFadingTable();
            fadingValues = fadingMatrix.GetData();
            for(int i = 0; i < fadingValues.Length; i++)
                fadingValues[i] = fadingFactor;
            fadingMatrix.SetData(fadingValues);
        }
    }



    /// <summary>
    /// Loads both domains from files, each with a DefaultClassParseListener, and forwards every
    /// other argument unchanged; enableAdaptation becomes adaptationEnabled.
    /// </summary>
    public LeducLIMID(string filenameDomainPlayerFirst, string filenameDomainPlayerSecond, bool enableAdaptation, bool continueAdaptation, double experienceCount, double fadingFactor)
            : this(new Domain(filenameDomainPlayerFirst, new DefaultClassParseListener()), new Domain(filenameDomainPlayerSecond, new DefaultClassParseListener()), enableAdaptation, continueAdaptation, experienceCount, fadingFactor){}



    /// <summary>
    /// Starts a hand by recording the seat and clearing the three strings that form the strategy
    /// key. Action lists and findings are not cleared here; DealHoleCard clears them, and only when
    /// adaptation is enabled.
    /// </summary>
    public void NewGame(bool isDealer){
        this.isDealer = isDealer;
        holeCardString = "";
        communityCardString = "";
        bettingString = "";
    }

    /// <summary>
    /// Stores the hole card. With adaptation on, it first clears the previous hand's findings and
    /// action lists, then recomputes the current seat's policies, then enters the card.
    /// </summary>
    public void DealHoleCard(string holeCardString){
        this.holeCardString = holeCardString;
        if(adaptationEnabled){
            // The retraction comes first, so the previous hand's findings are gone by the time
            // UpdatePolicies propagates the domain.
            ResetLIMID();
            if(isDealer)
                UpdatePolicies(domainPlayerSecond);
            else
                UpdatePolicies(domainPlayerFirst);
            // The card is entered only after the policy update, so the domain is propagated there
            // without this hand's card.
            InstantiateHoleCard(holeCardString);
        }
    }

    /// <summary>
    /// Appends the opponent's action (0 fold, 1 check-call, any other code bet-raise) and records
    /// it as evidence when adaptation is on. A check-call is written k at the start, after "_" or
    /// after a check, and c otherwise; bet-raise likewise becomes b or r. Example: "kb" plus 2
    /// gives "kbr".
    /// </summary>
    public void PostOpponentAction(int opponentAction){
        if(opponentAction == 0){ // fold - do nothing
        }
        else if(opponentAction == 1){ // check-call
            // The three conditions cover an empty string, the first action after the community
            // card, and an action following a check.
            if(bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "k";
            else
                bettingString += "c";
        }
        else{ // bet-raise
            if(bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "b";
            else
                bettingString += "r";
        }
        
        // Evidence goes on the seat's opponent-action nodes, and the counts recorded there steer
        // later calls.
        if(adaptationEnabled)
            UpdateLastOpponentAction(opponentAction);
    }

    /// <summary>
    /// Marks the community card with "_" in the betting string before storing the card, so
    /// second-round strings such as "kk_b" never collide with first-round ones.
    /// </summary>
    public void PostCommunityCard(string communityCardString){
        // The underscore is appended even with adaptation off, since strategy lookups depend on it
        // either way.
        bettingString += "_";
        this.communityCardString = communityCardString;
        if(adaptationEnabled)
            InstantiateCommunityCard(communityCardString);
    }

    /// <summary>
    /// Builds the key "betting:hole:community", for example "kbc_k:kh:qs", or "kb:kh:" before the
    /// community card. Split keeps the empty last part, so the key always has three parts.
    /// </summary>
    public double[] GetActionProbabilityTriple(){
        string strategyString = bettingString + ":" + holeCardString + ":" + communityCardString;
        return GetActionProbabilityTripleByBettingString(strategyString);
    }

    /// <summary>
    /// Turns the triple into 0 fold, 1 check-call or 2 bet-raise.
    /// GetActionProbabilityTripleByBettingString always returns exactly one entry equal to 1, so -1
    /// is never returned on this path.
    /// </summary>
    public int GetAction(){
        int action = -1;
        double[] appliedStrategy = GetActionProbabilityTriple();
        if(appliedStrategy[0] == 1) // fold
            action = 0;
        else if(appliedStrategy[1] == 1) // check-call
            action = 1;
        else if(appliedStrategy[2] == 1) // bet-raise
            action = 2;
        return action;
    }

    /// <summary>
    /// Mirrors PostOpponentAction for this player's own action with the same k/c/b/r rule, so both
    /// sides extend one betting string in turn. It records the action but does not choose it.
    /// </summary>
    public void PerformAction(int action){
        if(action == 0){ // fold - do nothing
        }
        else if(action == 1){ // check-call
            if(bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "k";
            else
                bettingString += "c";
        }
        else{ // bet-raise
            if(bettingString == "" || bettingString.EndsWith("_") || bettingString.EndsWith("k"))
                bettingString += "b";
            else
                bettingString += "r";
        }

        // Evidence goes on the seat's player-action nodes; the return value of
        // UpdateLastPlayerAction is not used here.
        if(adaptationEnabled)
            UpdateLastPlayerAction(action);
    }

    /// <summary>
    /// Reads three values from one decision table and reduces them to a one-hot triple. The cases
    /// from "k" to "brc_kbr" read dealer-seat tables, and those from "" to "brc_br" read first-seat
    /// tables. Each index is the hole-card state times a stride, plus, in the second round, the
    /// community-card state times a smaller stride, plus a fixed offset per betting history.
    /// Second-round cases read the third key part, so the key needs three colon-separated parts. A
    /// string matching no case leaves all values 0, which becomes check-call.
    /// </summary>
    public double[] GetActionProbabilityTripleByBettingString(string strategyString){
        double[] actionProbabilities = new double[3];
        string[] partsOfState = strategyString.Split(':');
        double[] cpt;
        switch(partsOfState[0]){
            case "k":
                // Six entries per hole card: "k" reads offsets 0 to 2 and "b" reads offsets 3 to
                // 5. If GetCardStateByString returns 2, "k" reads entries 12 to 14 and "b" reads
                // entries 15 to 17.
                cpt = playerAction1NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6+1];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6+2];
                break;
            case "b":
                cpt = playerAction1NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6+3];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6+4];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*6+5];
                break;
            // The table has 32 entries per hole card, and only fold and call are read. Bet-raise
            // is forced to 0, so the result is fold only when the fold value exceeds the call
            // value, and check-call otherwise.
            case "kbr":
                cpt = playerAction2NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*32+20];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*32+21];
                actionProbabilities[2] = 0;
                break;
            // 336 is 6 × 56, so each hole-card block holds six 56-entry community blocks while the
            // community state stays below 6. Example: hole state 1 and community state 2 give 336
            // + 112 + 16 = 464 for "kk_k".
            case "kk_k":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+16];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+17];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+18];
                break;
            case "kk_b":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+20];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+21];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+22];
                break;
            // The histories step through the 56-entry block four entries apart, from offset 16 up
            // to offset 52, and three consecutive entries are read for each.
            case "kbc_k":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+24];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+25];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+26];
                break;
            case "kbc_b":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+28];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+29];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+30];
                break;
            case "kbrc_k":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+32];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+33];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+34];
                break;
            case "kbrc_b":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+36];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+37];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+38];
                break;
            case "bc_k":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+40];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+41];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+42];
                break;
            case "bc_b":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+44];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+45];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+46];
                break;
            case "brc_k":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+48];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+49];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+50];
                break;
            case "brc_b":
                cpt = playerAction3NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+52];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+53];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*336+LIMIDUtilities.GetCardStateByString(partsOfState[2])*56+54];
                break;
            // 360 is 6 × 60. As with "kbr", only fold and call are read and bet-raise is set to 0,
            // so these cases end as fold or check-call.
            case "kk_kbr":
                cpt = playerAction4NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+45];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+46];
                actionProbabilities[2] = 0;
                break;
            case "kbc_kbr":
                cpt = playerAction4NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+48];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+49];
                actionProbabilities[2] = 0;
                break;
            case "kbrc_kbr":
                cpt = playerAction4NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+51];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+52];
                actionProbabilities[2] = 0;
                break;
            case "bc_kbr":
                cpt = playerAction4NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+54];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+55];
                actionProbabilities[2] = 0;
                break;
            case "brc_kbr":
                cpt = playerAction4NodePlayerSecond.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+57];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*360+LIMIDUtilities.GetCardStateByString(partsOfState[2])*60+58];
                actionProbabilities[2] = 0;
                break;

            // First-seat cases begin here. Before any action, fold is set to 0 and two entries per
            // hole card are read, so hole state 3 reads entries 6 and 7. An exact tie between
            // check and bet ends as bet-raise through the reduction below, unless both values are
            // 0.
            case "":
                cpt = playerAction1NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*2];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*2+1];
                break;
            // 25 entries per hole card: "kb" reads offsets 10 to 12 and "br" reads offsets 20 to
            // 22 of that block.
            case "kb":
                cpt = playerAction2NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+10];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+11];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+12];
                break;
            case "br":
                cpt = playerAction2NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+20];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+21];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*25+22];
                break;
            // 162 is 6 × 27. Fold is forced to 0 and check and bet are read. Without the override
            // below, values 0.5 and 0.5 would reach the bet-raise branch, because bet-raise wins
            // ties there; with it they give check.
            case "kk_":
                cpt = playerAction3NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+12];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+13];
                if(actionProbabilities[1] == actionProbabilities[2]){ // check-fold triple for which a decision can not be obtained, assume check
                    actionProbabilities[1] = 1;
                    actionProbabilities[2] = 0;
                }
                break;
            case "kbc_":
                cpt = playerAction3NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+15];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+16];
                if(actionProbabilities[1] == actionProbabilities[2]){ // check-fold triple for which a decision can not be obtained, assume check
                    actionProbabilities[1] = 1;
                    actionProbabilities[2] = 0;
                }
                break;
            case "kbrc_":
                cpt = playerAction3NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+18];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+19];
                if(actionProbabilities[1] == actionProbabilities[2]){ // check-fold triple for which a decision can not be obtained, assume check
                    actionProbabilities[1] = 1;
                    actionProbabilities[2] = 0;
                }
                break;
            case "bc_":
                cpt = playerAction3NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+21];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+22];
                if(actionProbabilities[1] == actionProbabilities[2]){ // check-fold triple for which a decision can not be obtained, assume check
                    actionProbabilities[1] = 1;
                    actionProbabilities[2] = 0;
                }
                break;
            case "brc_":
                cpt = playerAction3NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = 0;
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+24];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*162+LIMIDUtilities.GetCardStateByString(partsOfState[2])*27+25];
                if(actionProbabilities[1] == actionProbabilities[2]){ // check-fold triple for which a decision can not be obtained, assume check
                    actionProbabilities[1] = 1;
                    actionProbabilities[2] = 0;
                }
                break;
            // 480 is 6 × 80. Each history reads three consecutive entries starting at a multiple
            // of 4, from offset 40 to offset 76.
            case "kk_kb":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+40];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+41];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+42];
                break;
            case "kk_br":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+44];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+45];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+46];
                break;
            case "kbc_kb":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+48];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+49];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+50];
                break;
            case "kbc_br":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+52];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+53];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+54];
                break;
            case "kbrc_kb":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+56];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+57];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+58];
                break;
            case "kbrc_br":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+60];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+61];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+62];
                break;
            case "bc_kb":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+64];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+65];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+66];
                break;
            case "bc_br":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+68];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+69];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+70];
                break;
            case "brc_kb":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+72];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+73];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+74];
                break;
            case "brc_br":
                cpt = playerAction4NodePlayerFirst.GetTable().GetData();
                actionProbabilities[0] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+76];
                actionProbabilities[1] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+77];
                actionProbabilities[2] = cpt[LIMIDUtilities.GetCardStateByString(partsOfState[1])*480+LIMIDUtilities.GetCardStateByString(partsOfState[2])*80+78];
                break;
        }
        // The all-equal case covers an unmatched betting string, where all three values are still
        // 0, as well as genuine three-way ties.
        if(actionProbabilities[0] == actionProbabilities[1] && actionProbabilities[1] == actionProbabilities[2]){ // a-posteriori generated triple for which a decision can not be obtained, assume check/call
            actionProbabilities[0] = 0;
            actionProbabilities[1] = 1;
            actionProbabilities[2] = 0;
        }
        else if(actionProbabilities[2] >= actionProbabilities[0] && actionProbabilities[2] >= actionProbabilities[1]){ // bet-raise
            actionProbabilities[0] = 0;
            actionProbabilities[1] = 0;
            actionProbabilities[2] = 1;
        }
        else if(actionProbabilities[1] >= actionProbabilities[0]){ // check-fold
            actionProbabilities[0] = 0;
            actionProbabilities[1] = 1;
            actionProbabilities[2] = 0;
        }
        else{ // fold-check
            actionProbabilities[0] = 1;
            actionProbabilities[1] = 0;
            actionProbabilities[2] = 0;
        }
        return actionProbabilities;
    }

    /// <summary>
    /// Sets every entry of one seat's four decision tables to 1.0, then propagates the given domain
    /// with sum equilibrium and normal evidence mode and calls its UpdatePolicies. The seat is
    /// chosen by comparing the argument with domainPlayerSecond. Any other domain resets the
    /// first-seat tables, but propagation and the policy update still run on the domain passed in.
    /// </summary>
    public void UpdatePolicies(Domain domain){
        
        double[] uniformTable;

        if(domain == domainPlayerSecond){ // dealer

            // Each table is read, filled with 1.0 and written back; the four blocks differ only in
            // the node.
            uniformTable = playerAction1NodePlayerSecond.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction1NodePlayerSecond.GetTable().SetData(uniformTable);

            uniformTable = playerAction2NodePlayerSecond.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction2NodePlayerSecond.GetTable().SetData(uniformTable);
            
            uniformTable = playerAction3NodePlayerSecond.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction3NodePlayerSecond.GetTable().SetData(uniformTable);
            
            uniformTable = playerAction4NodePlayerSecond.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction4NodePlayerSecond.GetTable().SetData(uniformTable);

        }
        else{

            // Non-dealer branch: the same fill, applied to the first-seat PA1 to PA4.
            uniformTable = playerAction1NodePlayerFirst.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction1NodePlayerFirst.GetTable().SetData(uniformTable);

            uniformTable = playerAction2NodePlayerFirst.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction2NodePlayerFirst.GetTable().SetData(uniformTable);
            
            uniformTable = playerAction3NodePlayerFirst.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction3NodePlayerFirst.GetTable().SetData(uniformTable);
            
            uniformTable = playerAction4NodePlayerFirst.GetTable().GetData();
            for(int i = 0; i < uniformTable.Length; i++)
                uniformTable[i] = 1.0;
            playerAction4NodePlayerFirst.GetTable().SetData(uniformTable);

        }

        // Propagation happens only after all four tables are at 1.0, and UpdatePolicies is called
        // after propagation.
        domain.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        domain.UpdatePolicies();
    }

    /// <summary>
    /// Enters this player's hole card on PH1 of the seat's domain: kh, qh, jh, ks, qs and js select
    /// states 0 to 5 in that order. Any other string selects nothing. This method is public, so it
    /// can be called outside DealHoleCard, but isDealer must already be set.
    /// </summary>
    public void InstantiateHoleCard(string holeCardString){

        if(isDealer)
            switch(holeCardString){
                case "kh":
                    playerHandNodePlayerSecond.SelectState(0);
                    break;
                case "qh":
                    playerHandNodePlayerSecond.SelectState(1);
                    break;
                case "jh":
                    playerHandNodePlayerSecond.SelectState(2);
                    break;
                case "ks":
                    playerHandNodePlayerSecond.SelectState(3);
                    break;
                case "qs":
                    playerHandNodePlayerSecond.SelectState(4);
                    break;
                case "js":
                    playerHandNodePlayerSecond.SelectState(5);
                    break;
            }
        else
            switch(holeCardString){
                case "kh":
                    playerHandNodePlayerFirst.SelectState(0);
                    break;
                case "qh":
                    playerHandNodePlayerFirst.SelectState(1);
                    break;
                case "jh":
                    playerHandNodePlayerFirst.SelectState(2);
                    break;
                case "ks":
                    playerHandNodePlayerFirst.SelectState(3);
                    break;
                case "qs":
                    playerHandNodePlayerFirst.SelectState(4);
                    break;
                case "js":
                    playerHandNodePlayerFirst.SelectState(5);
                    break;
            }

    }

    /// <summary>
    /// Same six-card mapping as InstantiateHoleCard, applied to CC of the seat's domain;
    /// PostCommunityCard calls it only when adaptation is enabled.
    /// </summary>
    private void InstantiateCommunityCard(string communityCardString){

        if(isDealer)
            switch(communityCardString){
                case "kh":
                    communityCardNodePlayerSecond.SelectState(0);
                    break;
                case "qh":
                    communityCardNodePlayerSecond.SelectState(1);
                    break;
                case "jh": 
                    communityCardNodePlayerSecond.SelectState(2);
                    break;
                case "ks":
                    communityCardNodePlayerSecond.SelectState(3);
                    break;
                case "qs":
                    communityCardNodePlayerSecond.SelectState(4);
                    break;
                case "js":
                    communityCardNodePlayerSecond.SelectState(5);
                    break;
            }
        else
            switch(communityCardString){
                case "kh":
                    communityCardNodePlayerFirst.SelectState(0);
                    break;
                case "qh":
                    communityCardNodePlayerFirst.SelectState(1);
                    break;
                case "jh": 
                    communityCardNodePlayerFirst.SelectState(2);
                    break;
                case "ks":
                    communityCardNodePlayerFirst.SelectState(3);
                    break;
                case "qs":
                    communityCardNodePlayerFirst.SelectState(4);
                    break;
                case "js":
                    communityCardNodePlayerFirst.SelectState(5);
                    break;
            }
    }

    /// <summary>
    /// Same mapping applied to OH1; only GameOver calls it, and only with a non-null card.
    /// </summary>
    private void InstantiateOpponentHoleCard(string holeCardString){
        
        if(isDealer)
            switch(holeCardString){
                case "kh":
                    opponentHandNodePlayerSecond.SelectState(0);
                    break;
                case "qh":
                    opponentHandNodePlayerSecond.SelectState(1);
                    break;
                case "jh":
                    opponentHandNodePlayerSecond.SelectState(2);
                    break;
                case "ks":
                    opponentHandNodePlayerSecond.SelectState(3);
                    break;
                case "qs":
                    opponentHandNodePlayerSecond.SelectState(4);
                    break;
                case "js":
                    opponentHandNodePlayerSecond.SelectState(5);
                    break;
            }
        else
            switch(holeCardString){
                case "kh":
                    opponentHandNodePlayerFirst.SelectState(0);
                    break;
                case "qh":
                    opponentHandNodePlayerFirst.SelectState(1);
                    break;
                case "jh":
                    opponentHandNodePlayerFirst.SelectState(2);
                    break;
                case "ks":
                    opponentHandNodePlayerFirst.SelectState(3);
                    break;
                case "qs":
                    opponentHandNodePlayerFirst.SelectState(4);
                    break;
                case "js":
                    opponentHandNodePlayerFirst.SelectState(5);
                    break;
            }
    }

    /// <summary>
    /// Retracts findings on all eleven bound nodes of the current seat's domain; the other seat's
    /// domain keeps whatever was entered on it.
    /// </summary>
    private void RetractAllFindings(){
        
        if(isDealer){
            this.playerAction1NodePlayerSecond.RetractFindings();
            this.playerAction2NodePlayerSecond.RetractFindings();
            this.playerAction3NodePlayerSecond.RetractFindings();
            this.playerAction4NodePlayerSecond.RetractFindings();
            this.opponentAction1NodePlayerSecond.RetractFindings();
            this.opponentAction2NodePlayerSecond.RetractFindings();
            this.opponentAction3NodePlayerSecond.RetractFindings();
            this.opponentAction4NodePlayerSecond.RetractFindings();
            this.playerHandNodePlayerSecond.RetractFindings();
            this.opponentHandNodePlayerSecond.RetractFindings();
            this.communityCardNodePlayerSecond.RetractFindings();
        }
        else{
            this.playerAction1NodePlayerFirst.RetractFindings();
            this.playerAction2NodePlayerFirst.RetractFindings();
            this.playerAction3NodePlayerFirst.RetractFindings();
            this.playerAction4NodePlayerFirst.RetractFindings();
            this.opponentAction1NodePlayerFirst.RetractFindings();
            this.opponentAction2NodePlayerFirst.RetractFindings();
            this.opponentAction3NodePlayerFirst.RetractFindings();
            this.opponentAction4NodePlayerFirst.RetractFindings();
            this.playerHandNodePlayerFirst.RetractFindings();
            this.opponentHandNodePlayerFirst.RetractFindings();
            this.communityCardNodePlayerFirst.RetractFindings();
        }
    }

    /// <summary>
    /// Clears the current seat's findings and replaces both lists with empty ones, so the next
    /// posted action is again handled as the first. The seat is taken from isDealer.
    /// </summary>
    public void ResetLIMID(){
        
        RetractAllFindings();

        playerActions = new List<int>();
        opponentActions = new List<int>();
    }

    /// <summary>
    /// Propagation comes first, with the same settings as UpdatePolicies, and Adapt is called on
    /// the propagated domain.
    /// </summary>
    private void Adapt(Domain domain){
        domain.Propagate(Domain.Equilibrium.H_EQUILIBRIUM_SUM, Domain.EvidenceMode.H_EVIDENCE_MODE_NORMAL);
        domain.Adapt();
    }

    /// <summary>
    /// Ends a hand. With adaptation on, it enters the opponent's hole card if one is given and then
    /// adapts the current seat's domain. A null card skips only the card evidence, and adaptation
    /// still runs. With adaptation off, nothing happens.
    /// </summary>
    public void GameOver(string opponentHoleCardString){
        if(adaptationEnabled){
            if(isDealer){
                if(opponentHoleCardString != null)
                    InstantiateOpponentHoleCard(opponentHoleCardString);
                Adapt(domainPlayerSecond);
            }
            else{
                if(opponentHoleCardString != null)
                    InstantiateOpponentHoleCard(opponentHoleCardString);
                Adapt(domainPlayerFirst);
            }
        }
    }

    /// <summary>
    /// Saves with SaveAsNet: the first filename is for the first-seat domain and the second for the
    /// dealer domain.
    /// </summary>
    public void Save(string filenamePlayerFirst, string filenamePlayerSecond){
        this.domainPlayerFirst.SaveAsNet(filenamePlayerFirst);
        this.domainPlayerSecond.SaveAsNet(filenamePlayerSecond);
    }

    /// <summary>
    /// Enters the opponent's action on the matching OA node. The node is chosen from the two list
    /// counts: at opponent count n, a player count also equal to n selects the dealer-seat node,
    /// and any other player count selects the first-seat node. Codes map to node states whose
    /// number varies per node. With an opponent count above 3, nothing is entered or recorded.
    /// </summary>
    public void UpdateLastOpponentAction(int action){
        
        if(opponentActions.Count == 0){
            // With no actions yet, code 1 selects state 0 and any other code, fold included,
            // selects state 1.
            if(playerActions.Count == 0){
                if(action == 1){
                    opponentAction1NodePlayerSecond.SelectState(0);
                    opponentActions.Add(1);
                }
                else{
                    opponentAction1NodePlayerSecond.SelectState(1);
                    opponentActions.Add(2);
                }
            }
            else{
                // First-seat OA1 maps codes 0, 1 and 2 straight to states 0, 1 and 2.
                if(action == 0){
                    opponentAction1NodePlayerFirst.SelectState(0);
                    opponentActions.Add(0);
                }
                else if(action == 1){
                    opponentAction1NodePlayerFirst.SelectState(1);
                    opponentActions.Add(1);
                    playerAction2NodePlayerFirst.SelectState(3);
                    playerActions.Add(3);
                    opponentAction2NodePlayerFirst.SelectState(2); // auto action
                    opponentActions.Add(3);
                }
                else{
                    opponentAction1NodePlayerFirst.SelectState(2);
                    opponentActions.Add(2);
                }
            }
        }
        else if(opponentActions.Count == 1){
            // Equal counts of 1 select the dealer-seat OA2, which has three mapped codes.
            if(playerActions.Count == 1){
                if(action == 0){
                    opponentAction2NodePlayerSecond.SelectState(0);
                    opponentActions.Add(0);
                }
                else if(action == 1){
                    opponentAction2NodePlayerSecond.SelectState(1);
                    opponentActions.Add(1);
                    playerAction2NodePlayerSecond.SelectState(2); // auto action
                    playerActions.Add(3);
                }
                else{
                    opponentAction2NodePlayerSecond.SelectState(2);
                    opponentActions.Add(2);
                }
            }
            else{
                // First-seat OA2 maps code 0 to state 0 and any other code to state 1.
                if(action == 0){
                    opponentAction2NodePlayerFirst.SelectState(0);
                    opponentActions.Add(0);
                }
                else{
                    opponentAction2NodePlayerFirst.SelectState(1);
                    opponentActions.Add(1);
                }
            }
        }
        else if(opponentActions.Count == 2){
            // Equal counts of 2 select the dealer-seat OA3: code 1 selects state 0 and any other
            // code state 1.
            if(playerActions.Count == 2){
                if(action == 1){
                    opponentAction3NodePlayerSecond.SelectState(0);
                    opponentActions.Add(1);
                }
                else{
                    opponentAction3NodePlayerSecond.SelectState(1);
                    opponentActions.Add(2);
                }
            }
            else{
                // Otherwise the first-seat OA3 maps codes 0, 1 and 2 directly.
                if(action == 0){
                    opponentAction3NodePlayerFirst.SelectState(0);
                    opponentActions.Add(0);
                }
                else if(action == 1){
                    opponentAction3NodePlayerFirst.SelectState(1);
                    opponentActions.Add(1);
                }
                else{
                    opponentAction3NodePlayerFirst.SelectState(2);
                    opponentActions.Add(2);
                }
            }
        }
        else if(opponentActions.Count == 3){
            // Equal counts of 3 select the dealer-seat OA4 with three states; otherwise the
            // first-seat OA4 maps code 0 to state 0 and any other code to state 1.
            if(playerActions.Count == 3){
                if(action == 0){
                    opponentAction4NodePlayerSecond.SelectState(0);
                    opponentActions.Add(0);
                }
                else if(action == 1){
                    opponentAction4NodePlayerSecond.SelectState(1);
                    opponentActions.Add(1);
                }
                else{
                    opponentAction4NodePlayerSecond.SelectState(2);
                    opponentActions.Add(2);
                }
            }
            else{
                if(action == 0){
                    opponentAction4NodePlayerFirst.SelectState(0);
                    opponentActions.Add(0);
                }
                else{
                    opponentAction4NodePlayerFirst.SelectState(1);
                    opponentActions.Add(1);
                }
            }
        }
    }
 
    /// <summary>
    /// Counterpart of UpdateLastOpponentAction for this player's own action: at player count n, an
    /// opponent count also equal to n selects the first-seat PA node, and any other count selects
    /// the dealer-seat one. Counts above 3 enter nothing.
    /// </summary>
    public int UpdateLastPlayerAction(int action){

        if(playerActions.Count == 0){
            // Opening action of the first seat: code 1 selects state 0 and any other code state 1.
            if(opponentActions.Count == 0){
                if(action == 1){
                    playerAction1NodePlayerFirst.SelectState(0);
                    playerActions.Add(1);
                }
                else{
                    playerAction1NodePlayerFirst.SelectState(1);
                    playerActions.Add(2);
                }
            }
            else{
                // The dealer's first action after the opponent's opening action: codes 0, 1 and 2
                // map straight to states 0, 1 and 2.
                if(action == 0){
                    playerAction1NodePlayerSecond.SelectState(0);
                    playerActions.Add(0);
                }
                else if(action == 1){
                    playerAction1NodePlayerSecond.SelectState(1);
                    playerActions.Add(1);
                    opponentAction2NodePlayerSecond.SelectState(3); // auto action
                    opponentActions.Add(3);
                    playerAction2NodePlayerSecond.SelectState(2);
                    playerActions.Add(3);
                }
                else{
                    playerAction1NodePlayerSecond.SelectState(2);
                    playerActions.Add(2);
                }
            }
        }
        else if(playerActions.Count == 1){
            // Equal counts of 1 select the first-seat PA2, which has three mapped codes.
            if(opponentActions.Count == 1){
                if(action == 0){
                    playerAction2NodePlayerFirst.SelectState(0);
                    playerActions.Add(0);
                }
                else if(action == 1){
                    playerAction2NodePlayerFirst.SelectState(1);
                    playerActions.Add(1);
                    opponentAction2NodePlayerFirst.SelectState(2); // auto action
                    opponentActions.Add(3);
                }
                else{
                    playerAction2NodePlayerFirst.SelectState(2);
                    playerActions.Add(2);
                }
            }
            else{
                // Dealer PA2 maps code 0 to state 0 and any other code to state 1.
                if(action == 0){
                    playerAction2NodePlayerSecond.SelectState(0);
                    playerActions.Add(0);
                }
                else{
                    playerAction2NodePlayerSecond.SelectState(1);
                    playerActions.Add(1);
                }
            }
        }
        else if(playerActions.Count == 2){
            // Equal counts of 2 select the first-seat PA3: code 1 selects state 0 and any other
            // code state 1.
            if(opponentActions.Count == 2){
                if(action == 1){
                    playerAction3NodePlayerFirst.SelectState(0);
                    playerActions.Add(1);
                }
                else{
                    playerAction3NodePlayerFirst.SelectState(1);
                    playerActions.Add(2);
                }
            }
            else{
                // Otherwise the dealer-seat PA3 maps codes 0, 1 and 2 directly.
                if(action == 0){
                    playerAction3NodePlayerSecond.SelectState(0);
                    playerActions.Add(0);
                }
                else if(action == 1){
                    playerAction3NodePlayerSecond.SelectState(1);
                    playerActions.Add(1);
                }
                else{
                    playerAction3NodePlayerSecond.SelectState(2);
                    playerActions.Add(2);
                }
            }
        }
        else if(playerActions.Count == 3){
            // Equal counts of 3 select the first-seat PA4 with three states; otherwise the dealer
            // PA4 maps code 0 to state 0 and any other code to state 1.
            if(opponentActions.Count == 3){
                if(action == 0){
                    playerAction4NodePlayerFirst.SelectState(0);
                    playerActions.Add(0);
                }
                else if(action == 1){
                    playerAction4NodePlayerFirst.SelectState(1);
                    playerActions.Add(1);
                }
                else{
                    playerAction4NodePlayerFirst.SelectState(2);
                    playerActions.Add(2);
                }
            }
            else{
                if(action == 0){
                    playerAction4NodePlayerSecond.SelectState(0);
                    playerActions.Add(0);
                }
                else{
                    playerAction4NodePlayerSecond.SelectState(1);
                    playerActions.Add(1);
                }
            }
        }
        // The action is returned unchanged, whichever branch ran.
        return action;
    }
    
    /// <summary>
    /// Calls Delete on both domains, including any the caller passed to the first constructor, so
    /// the caller must not go on using those Domain objects through other references.
    /// </summary>
    public void Delete(){
        domainPlayerFirst.Delete();
        domainPlayerSecond.Delete();
    }

    /// <summary>
    /// Recomputes the policies of the given instance, then copies its decision tables of one seat
    /// into this instance's opponent-action tables of the other seat, element by element over the
    /// target length. The tables must have at least as many entries as the target for the copy to
    /// succeed.
    /// </summary>
    public void SpecifyOpponentStrategyFromPlayerStrategyFromLeducLIMID(LeducLIMID LIMID){
        // Both seats of the source are reset to 1.0 and recomputed first, so the source's decision
        // tables change as a side effect. The source may be this instance.
        LIMID.UpdatePolicies(LIMID.domainPlayerFirst);
        LIMID.UpdatePolicies(LIMID.domainPlayerSecond);
        // First-seat opponent nodes take the source's dealer-seat tables, PA1 into OA1 through PA4
        // into OA4. The source table is fetched again for every element.
        double[] cpt = opponentAction1NodePlayerFirst.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction1NodePlayerSecond.GetTable().GetData()[i];
        opponentAction1NodePlayerFirst.GetTable().SetData(cpt);
        cpt = opponentAction2NodePlayerFirst.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction2NodePlayerSecond.GetTable().GetData()[i];
        opponentAction2NodePlayerFirst.GetTable().SetData(cpt);
        cpt = opponentAction3NodePlayerFirst.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction3NodePlayerSecond.GetTable().GetData()[i];
        opponentAction3NodePlayerFirst.GetTable().SetData(cpt);
        cpt = opponentAction4NodePlayerFirst.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction4NodePlayerSecond.GetTable().GetData()[i];
        opponentAction4NodePlayerFirst.GetTable().SetData(cpt);
        // Dealer-seat opponent nodes take the source's first-seat tables in the same way.
        cpt = opponentAction1NodePlayerSecond.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction1NodePlayerFirst.GetTable().GetData()[i];
        opponentAction1NodePlayerSecond.GetTable().SetData(cpt);
        cpt = opponentAction2NodePlayerSecond.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction2NodePlayerFirst.GetTable().GetData()[i];
        opponentAction2NodePlayerSecond.GetTable().SetData(cpt);
        cpt = opponentAction3NodePlayerSecond.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction3NodePlayerFirst.GetTable().GetData()[i];
        opponentAction3NodePlayerSecond.GetTable().SetData(cpt);
        cpt = opponentAction4NodePlayerSecond.GetTable().GetData();
        for(int i = 0; i < cpt.Length; i++)
            cpt[i] = LIMID.playerAction4NodePlayerFirst.GetTable().GetData()[i];
        opponentAction4NodePlayerSecond.GetTable().SetData(cpt);
    }

    /// <summary>
    /// Read-only accessors; the fields behind them are assigned only in the first constructor.
    /// </summary>
    public Domain DomainPlayerFirst{
        get{
            return this.domainPlayerFirst;
        }
    }

    public LabelledDDNode PlayerAction1NodePlayerFirst{
        get{
            return this.playerAction1NodePlayerFirst;
        }
    }

    public LabelledDDNode PlayerAction2NodePlayerFirst{
        get{
            return this.playerAction2NodePlayerFirst;
        }
    }

    public LabelledDDNode PlayerAction3NodePlayerFirst{
        get{
            return this.playerAction3NodePlayerFirst;
        }
    }

    public LabelledDDNode PlayerAction4NodePlayerFirst{
        get{
            return this.playerAction4NodePlayerFirst;
        }
    }

    public Domain DomainPlayerSecond{
        get{
            return this.domainPlayerSecond;
        }
    }

    public LabelledDDNode PlayerAction1NodePlayerSecond{
        get{
            return this.playerAction1NodePlayerSecond;
        }
    }

    public LabelledDDNode PlayerAction2NodePlayerSecond{
        get{
            return this.playerAction2NodePlayerSecond;
        }
    }

    public LabelledDDNode PlayerAction3NodePlayerSecond{
        get{
            return this.playerAction3NodePlayerSecond;
        }
    }

    public LabelledDDNode PlayerAction4NodePlayerSecond{
        get{
            return this.playerAction4NodePlayerSecond;
        }
    }
}
