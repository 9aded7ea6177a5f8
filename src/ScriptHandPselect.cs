using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drill controller: one section or the whole chapter is loaded into two parallel lists, a random
/// entry is shown, and known entries are removed until the finish screen appears.
/// </summary>
public class ScriptHandPselect : MonoBehaviour
{

    string ModeCHosen;
    public Text QuestionTEXT;
    public Text AnswerTEXT;
    public Text wordsleft;
    public string Question;
    public string Answer;

    public GameObject winbutton;
    public GameObject QuestionText;
    public GameObject AnswerText;
    public GameObject ikhebhetantwoordingedachten;
    public GameObject ikweethetniet;
    public GameObject Wordsleft;
    /// <summary>
    /// The index of the entry on screen; RemoveWordsFromList removes at this index.
    /// </summary>
    int shownIndex;
    public string HPID;
    bool heelhoofdstuk;

    /// <summary>
    /// players holds prompts and players2 the answers at the same index. Every add and remove must
    /// touch both lists so the pairs stay aligned.
    /// </summary>
    List<Player> players = new List<Player>();
    List<Player2> players2 = new List<Player2>();

    /// <summary>
    /// Appends the matching section lists to whatever is already loaded, so each call adds more
    /// entries. An unmatched id loads nothing and leaves heelhoofdstuk as it was.
    /// </summary>
    public void NewHP(string HandPID)
    {
        HPID = HandPID;
        UnityEngine.Debug.Log(HPID);

        if (HPID == "1.1")
        {
            ListH1P1();
            heelhoofdstuk = false;
        }
        if (HPID == "1.2")
        {
            ListH1P2();
            heelhoofdstuk = false;
        }
        if (HPID == "1.3")
        {
            ListH1P3();
            heelhoofdstuk = false;
        }
        if (HPID == "1.4")
        {
            ListH1P4();
            heelhoofdstuk = false;
        }
        if (HPID == "1.5")
        {
            ListH1P5();
            heelhoofdstuk = false;
        }
        if (HPID == "1.6")
        {
            ListH1P6();
            heelhoofdstuk = false;
        }
        // The whole chapter loads all six sections, 18+18+15+18+18+15 = 102 pairs, in the same
        // order every time.
        if (HPID == "1.1-1.6")
        {
            ListH1P1();
            ListH1P2();
            ListH1P3();
            ListH1P4();
            ListH1P5();
            ListH1P6();
            // Whole-chapter mode measures progress against a base of 82 entries rather than
            // against zero; see RemoveWordsFromList and NextWords.
            heelhoofdstuk = true;
        }
    }
    public void ModeChoose(string ModeChoose)
    {
        ModeCHosen = ModeChoose;
    }

    /// <summary>
    /// Shows the finish button and hides the question, answer and counter. The answer buttons are
    /// not hidden here.
    /// </summary>
    public void EndGame()
    {
        winbutton.SetActive(true);
        QuestionText.SetActive(false);
        AnswerText.SetActive(false);
        Wordsleft.SetActive(false);
    }

    /// <summary>
    /// Removes the pair last picked by NextWords, so NextWords must have shown an entry first.
    /// Removing from both lists at the same index keeps the pairs aligned.
    /// </summary>
    public void RemoveWordsFromList()
    {
        players.RemoveAt(shownIndex);
        players2.RemoveAt(shownIndex);
        // Count is an int, so "< 0.9" is true only at 0: a single section ends once every entry is
        // removed.
        if (heelhoofdstuk == false && players.Count < 0.9)
        {
            EndGame();
        }
        // "< 82.1" is true at 82 or fewer. With 102 entries loaded, the session ends after 20
        // removals.
        if (heelhoofdstuk == true && players.Count < 82.1)
        {
            EndGame();
        }
        // Still runs after EndGame. At the end condition NextWords only updates the hidden counter
        // and picks no new entry.
        NextWords();
    }

    public void NextWords()
    {
        if (heelhoofdstuk == false)
        {
            // "> 1.1" means two or more, so the plural "woorden" is used; 1 and 0 take the
            // singular "woord".
            if (players.Count > 1.1)
            {
                wordsleft.text = "nog " + players.Count.ToString() + " woorden";
            }
            else
            {
                wordsleft.text = "nog " + players.Count.ToString() + " woord";
            }
        }
        if (heelhoofdstuk == true)
        {
            // The counter shows Count - 82. For example, 102 loaded shows "nog 20 woorden". ">
            // 83.1" means a shown value of 2 or more, which keeps the plural in step with
            // single-section mode.
            if (players.Count > 83.1)
            {
                wordsleft.text = "nog " + (players.Count - 82).ToString() + " woorden";
            }
            else
            {
                wordsleft.text = "nog " + (players.Count - 82).ToString() + " woord";
            }
        }
        if (heelhoofdstuk == false)
        {
            if(players.Count > 0.9)
            {
                // The int overload of Random.Range excludes the upper bound, so the index is
                // always valid for both lists. The same entry can come up again until it is
                // removed.
                shownIndex = UnityEngine.Random.Range(0, players.Count);
                QuestionTEXT.text = players[shownIndex].ToString();
                AnswerTEXT.text = players2[shownIndex].ToString();
                ikhebhetantwoordingedachten.SetActive(true);
                ikweethetniet.SetActive(true);
            }
        }
        if(heelhoofdstuk == true)
        {
            // A new entry is picked only while the whole-chapter end condition (82 or fewer) has
            // not been reached.
            if (players.Count > 82.1)
            {
                // The index is drawn from all entries still in the list, not only from the ones
                // counted in the display.
                shownIndex = UnityEngine.Random.Range(0, players.Count);
                QuestionTEXT.text = players[shownIndex].ToString();
                AnswerTEXT.text = players2[shownIndex].ToString();
                ikhebhetantwoordingedachten.SetActive(true);
                ikweethetniet.SetActive(true);
            }
        }

        UnityEngine.Debug.Log(players.Count.ToString() + " words left");
    }

    /// <summary>
    /// Each ListH1P* method appends one section's pairs. Here the German word is the prompt and the
    /// Dutch word the answer.
    /// </summary>
    public void ListH1P1()
    {
        players.Add(new Player("ähnlich"));
        players2.Add(new Player2("vergelijkbaar"));

        players.Add(new Player("allerdings"));
        players2.Add(new Player2("echter"));

        players.Add(new Player("aufklären"));
        players2.Add(new Player2("voorlichten"));

        players.Add(new Player("ausschalten"));
        players2.Add(new Player2("uitzetten"));

        players.Add(new Player("sich beschäftigen mit"));
        players2.Add(new Player2("zich bezighouden met"));

        players.Add(new Player("betrachten"));
        players2.Add(new Player2("beschouwen"));

        players.Add(new Player("damals"));
        players2.Add(new Player2("toen"));

        players.Add(new Player("die Entscheidung"));
        players2.Add(new Player2("de beslissing"));

        players.Add(new Player("gründen"));
        players2.Add(new Player2("oprichten"));

        players.Add(new Player("grundsätzlich"));
        players2.Add(new Player2("in princiepe"));

        players.Add(new Player("handfest"));
        players2.Add(new Player2("concreet"));

        players.Add(new Player("nachgeben"));
        players2.Add(new Player2("toegeven"));

        players.Add(new Player("offenbar"));
        players2.Add(new Player2("blijkbaar"));

        players.Add(new Player("im Schnitt"));
        players2.Add(new Player2("gemiddeld"));

        players.Add(new Player("sich überlegen"));
        players2.Add(new Player2("nadenken"));

        players.Add(new Player("die Umfrage"));
        players2.Add(new Player2("de enqueté"));

        players.Add(new Player("vernichten"));
        players2.Add(new Player2("vernietigen"));

        players.Add(new Player("verstecken"));
        players2.Add(new Player2("verstoppen"));
    }

    public void ListH1P2()
    {
        players.Add(new Player("anstrengend"));
        players2.Add(new Player2("vermoeiend"));

        players.Add(new Player("der Auftrag"));
        players2.Add(new Player2("de oprdacht"));

        players.Add(new Player("die Ausdauer"));
        players2.Add(new Player2("het uithoudingsvermogen"));

        players.Add(new Player("ausreichend"));
        players2.Add(new Player2("voldoende"));

        players.Add(new Player("beachten"));
        players2.Add(new Player2("letten op"));

        players.Add(new Player("bevorzurgen"));
        players2.Add(new Player2("de voorkeur geven aan"));

        players.Add(new Player("die Erlaubnis"));
        players2.Add(new Player2("de toestemming"));

        players.Add(new Player("der Fakt"));
        players2.Add(new Player2("het feit"));

        players.Add(new Player("sich fürchten vor"));
        players2.Add(new Player2("vrezen voor"));

        players.Add(new Player("hervorheben"));
        players2.Add(new Player2("benadrukken"));

        players.Add(new Player("der Ruf"));
        players2.Add(new Player2("de reputatie"));

        players.Add(new Player("schätzen"));
        players2.Add(new Player2("waarderen"));

        players.Add(new Player("schlicht"));
        players2.Add(new Player2("eenvoudig"));

        players.Add(new Player("schließlich"));
        players2.Add(new Player2("tenslotte"));

        players.Add(new Player("üblich"));
        players2.Add(new Player2("gebruikelijk"));

        players.Add(new Player("umziehen"));
        players2.Add(new Player2("verhuizen"));

        players.Add(new Player("verletzen"));
        players2.Add(new Player2("kwetsen"));

        players.Add(new Player("die Voraussetzung"));
        players2.Add(new Player2("de voorwaarde"));
    }

    /// <summary>
    /// This section and ListH1P6 put Dutch in the prompt list and German in the answer list, so the
    /// drill direction flips for them.
    /// </summary>
    public void ListH1P3()
    {
        players.Add(new Player("beschermen"));
        players2.Add(new Player2("schützen"));

        players.Add(new Player("het doel"));
        players2.Add(new Player2("Der Zweck"));

        players.Add(new Player("het gebied"));
        players2.Add(new Player2("der Bereich"));

        players.Add(new Player("in gevaar brengen"));
        players2.Add(new Player2("gefährden"));

        players.Add(new Player("zich inzetten"));
        players2.Add(new Player2("sich engagieren"));

        players.Add(new Player("de maatschappij"));
        players2.Add(new Player2("die Gesellschaft"));

        players.Add(new Player("onbegrijpelijk"));
        players2.Add(new Player2("unverständlich"));

        players.Add(new Player("onderwijzen"));
        players2.Add(new Player2("unterrichten"));

        players.Add(new Player("organiseren"));
        players2.Add(new Player2("organisieren"));

        players.Add(new Player("overdrijven"));
        players2.Add(new Player2("übertreiben"));

        players.Add(new Player("de overtuiging"));
        players2.Add(new Player2("die Überzeugung"));

        players.Add(new Player("de spelling"));
        players2.Add(new Player2("die Rechtschreibung"));

        players.Add(new Player("succesvol"));
        players2.Add(new Player2("erfolgreich"));

        players.Add(new Player("de taal"));
        players2.Add(new Player2("die Sprache"));

        players.Add(new Player("verbeteren"));
        players2.Add(new Player2("verbessern"));
    }

    public void ListH1P4()
    {
        players.Add(new Player("aussetzen"));
        players2.Add(new Player2("blootstellen aan"));

        players.Add(new Player("begeistert"));
        players2.Add(new Player2("enthousiast"));

        // This pair appears reversed in ListH1P3, as do schützen/beschermen and Ziel/doel. Because
        // of this, the whole chapter can show the same word pair in both directions.
        players.Add(new Player("der Bereich"));
        players2.Add(new Player2("het gebied"));

        players.Add(new Player("die Beziehung"));
        players2.Add(new Player2("de relatie"));

        players.Add(new Player("die Enttäuschung"));
        players2.Add(new Player2("de teleurstelling"));

        players.Add(new Player("die Faulheit"));
        players2.Add(new Player2("de luiheid"));

        players.Add(new Player("irgendein"));
        players2.Add(new Player2("een of ander"));

        players.Add(new Player("nutzen"));
        players2.Add(new Player2("gebruiken"));

        players.Add(new Player("schaffen"));
        players2.Add(new Player2("lukken"));

        players.Add(new Player("schlimm"));
        players2.Add(new Player2("erg"));

        players.Add(new Player("schützen"));
        players2.Add(new Player2("beschermen"));

        players.Add(new Player("die Sehnsucht"));
        players2.Add(new Player2("het verlangen"));

        players.Add(new Player("ständig"));
        players2.Add(new Player2("voortdurend"));

        players.Add(new Player("der Termin"));
        players2.Add(new Player2("de afspraak"));

        players.Add(new Player("das Verhalten"));
        players2.Add(new Player2("het gedrag"));

        players.Add(new Player("der Vorgesetzte"));
        players2.Add(new Player2("de leidinggevende"));

        players.Add(new Player("zeigen"));
        players2.Add(new Player2("laten zien"));

        players.Add(new Player("das Ziel"));
        players2.Add(new Player2("het doel"));
    }

    public void ListH1P5()
    {
        players.Add(new Player("aufgeregt"));
        players2.Add(new Player2("opgewonden"));

        players.Add(new Player("ausgleichen"));
        players2.Add(new Player2("compenseren"));

        players.Add(new Player("die Behinderung"));
        players2.Add(new Player2("de handicap"));

        players.Add(new Player("beobachten"));
        players2.Add(new Player2("observeren"));

        players.Add(new Player("bestimmen"));
        players2.Add(new Player2("bepalen"));

        players.Add(new Player("das Defizit"));
        players2.Add(new Player2("het tekort"));

        players.Add(new Player("die Distanz"));
        players2.Add(new Player2("de afstand"));

        players.Add(new Player("egal"));
        players2.Add(new Player2("om het even"));

        players.Add(new Player("entsprechen"));
        players2.Add(new Player2("overeenkomen met"));

        players.Add(new Player("der Gifpel"));
        players2.Add(new Player2("de top"));

        players.Add(new Player("die Grube"));
        players2.Add(new Player2("de kuil"));

        players.Add(new Player("hochladen"));
        players2.Add(new Player2("uploaden"));

        players.Add(new Player("die Nachbarschaft"));
        players2.Add(new Player2("de buurt"));

        players.Add(new Player("öffentlich"));
        players2.Add(new Player2("openbaar"));

        players.Add(new Player("verfügen über"));
        players2.Add(new Player2("beschikken over"));

        players.Add(new Player("die Werbung"));
        players2.Add(new Player2("de reclame"));

        players.Add(new Player("witzig"));
        players2.Add(new Player2("grappig"));

        players.Add(new Player("ziehen"));
        players2.Add(new Player2("trekken"));
    }

    public void ListH1P6()
    {
        players.Add(new Player("de advertentie"));
        players2.Add(new Player2("die Anzeige"));

        players.Add(new Player("het begrip"));
        players2.Add(new Player2("das Verständnis"));

        players.Add(new Player("belangrijk"));
        players2.Add(new Player2("wichtig"));

        players.Add(new Player("het cijfer"));
        players2.Add(new Player2("die Zensur"));

        players.Add(new Player("doorbrengen"));
        players2.Add(new Player2("verbringen"));

        players.Add(new Player("de foto"));
        players2.Add(new Player2("das Bild"));

        players.Add(new Player("de gedachte"));
        players2.Add(new Player2("der Gedanke"));

        players.Add(new Player("het geluk"));
        players2.Add(new Player2("das Glück"));

        players.Add(new Player("de passie"));
        players2.Add(new Player2("die Leidenschaft"));

        players.Add(new Player("het plan"));
        players2.Add(new Player2("der Plan"));

        players.Add(new Player("praten"));
        players2.Add(new Player2("reden"));

        players.Add(new Player("het resultaat"));
        players2.Add(new Player2("das Ergebenis"));

        players.Add(new Player("de toekomst"));
        players2.Add(new Player2("die Zukunft"));

        players.Add(new Player("zich interreseren voor"));
        players2.Add(new Player2("sich interessieren für"));

        players.Add(new Player("zich verheugen op"));
        players2.Add(new Player2("sich freuen auf"));


    }

}

/// <summary>
/// Holds one prompt string. ToString returns it as the text shown on screen.
/// </summary>
class Player
{

    public string username;

    public Player(string username)
    {
        this.username = username;
    }

    public override string ToString()
    {
        return username;
    }
}

/// <summary>
/// Holds one answer string. It has the same layout as Player, but as a separate type the two lists
/// cannot be swapped by mistake.
/// </summary>
class Player2
{

    public string username;

    public Player2(string username)
    {
        this.username = username;
    }

    public override string ToString()
    {
        return username;
    }
}
