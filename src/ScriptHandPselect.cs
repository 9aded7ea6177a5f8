/*
 * A vocabulary drill for one Unity scene: NewHP fills two parallel lists with word pairs for a
 * section ID, and NextWords then picks a random pair and writes both halves into the Text fields.
 * RemoveWordsFromList drops the shown pair, checks whether the round is over and calls NextWords
 * again. When too few pairs remain, EndGame hides the drill widgets and shows winbutton. The
 * heelhoofdstuk flag, set by NewHP, picks which thresholds and counter offsets the other methods
 * use, so NewHP must run before the first NextWords call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScriptHandPselect : MonoBehaviour
{

    /// <summary>
    /// Written by ModeChoose and not read by any method in this class.
    /// </summary>
    string ModeCHosen;
    public Text QuestionTEXT;
    public Text AnswerTEXT;
    public Text wordsleft;
    public string Question;
    public string Answer;

    /// <summary>
    /// EndGame switches this object on and the Question, Answer and Wordsleft objects off.
    /// </summary>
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
    /// <summary>
    /// Holds the last ID passed to NewHP. It is also written to the Unity log there.
    /// </summary>
    public string HPID;
    /// <summary>
    /// True only after NewHP("1.1-1.6"). It shifts every count check and counter by 82. When false,
    /// the thresholds are plain: the round ends at zero pairs.
    /// </summary>
    bool heelhoofdstuk;

    /// <summary>
    /// prompts and answers hold the two words of a pair at the same index. Every add and remove
    /// must touch both lists so the pairs stay aligned.
    /// </summary>
    List<Player> prompts = new List<Player>();
    List<Player2> answers = new List<Player2>();

    /// <summary>
    /// Each recognised ID appends its pairs to the lists without clearing them first, so calling
    /// this twice stacks both loads. An ID that matches no branch loads nothing and leaves
    /// heelhoofdstuk unchanged. The later NextWords call then shows no pair.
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
        // Loads all six sections in order: 18+18+15+18+15... in full 18+18+15+18+18+15 = 102
        // pairs. The offset of 82 used elsewhere then leaves 102 − 82 = 20 pairs to be asked
        // before EndGame runs.
        if (HPID == "1.1-1.6")
        {
            ListH1P1();
            ListH1P2();
            ListH1P3();
            ListH1P4();
            ListH1P5();
            ListH1P6();
            heelhoofdstuk = true;
        }
    }
    /// <summary>
    /// Only stores the given string in ModeCHosen. Nothing else changes.
    /// </summary>
    public void ModeChoose(string ModeChoose)
    {
        ModeCHosen = ModeChoose;
    }

    /// <summary>
    /// Only toggles the visibility of GameObjects. The lists and shownIndex keep their values.
    /// </summary>
    public void EndGame()
    {
        winbutton.SetActive(true);
        QuestionText.SetActive(false);
        AnswerText.SetActive(false);
        Wordsleft.SetActive(false);
    }

    /// <summary>
    /// This removes the pair that NextWords last put on screen, so NextWords must have chosen
    /// shownIndex on the current lists. If the lists are already empty, RemoveAt throws
    /// ArgumentOutOfRangeException. That happens on a second call after a section's last pair is
    /// gone.
    /// </summary>
    public void RemoveWordsFromList()
    {
        prompts.RemoveAt(shownIndex);
        answers.RemoveAt(shownIndex);
        // The int count is compared with a double, so `< 0.9` means the list is empty. Example:
        // one pair left, it is removed, the count is 0, and EndGame runs.
        if (heelhoofdstuk == false && prompts.Count < 0.9)
        {
            EndGame();
        }
        // `< 82.1` means 82 or fewer pairs remain. Starting from 102, this is reached after the
        // 20th removal.
        if (heelhoofdstuk == true && prompts.Count < 82.1)
        {
            EndGame();
        }
        // Runs even after EndGame. The counter is updated while hidden, and no new pair is drawn
        // because the count is below the display threshold.
        NextWords();
    }

    /// <summary>
    /// Updates the counter label first, then shows a random pair. NextWords does not remove
    /// anything, so calling it again without RemoveWordsFromList only redraws from the same lists.
    /// </summary>
    public void NextWords()
    {
        if (heelhoofdstuk == false)
        {
            // `> 1.1` means at least 2 pairs, which selects "woorden". A count of 1 or 0 gets
            // "woord", so 0 shows as "nog 0 woord".
            if (prompts.Count > 1.1)
            {
                wordsleft.text = "nog " + prompts.Count.ToString() + " woorden";
            }
            else
            {
                wordsleft.text = "nog " + prompts.Count.ToString() + " woord";
            }
        }
        if (heelhoofdstuk == true)
        {
            // `> 83.1` means at least 84 pairs, so the displayed value (count − 82) is at least 2.
            // At 83 pairs the label reads "nog 1 woord", and at 82 it reads "nog 0 woord".
            if (prompts.Count > 83.1)
            {
                wordsleft.text = "nog " + (prompts.Count - 82).ToString() + " woorden";
            }
            else
            {
                wordsleft.text = "nog " + (prompts.Count - 82).ToString() + " woord";
            }
        }
        if (heelhoofdstuk == false)
        {
            if(prompts.Count > 0.9)
            {
                // Random.Range with int bounds excludes the upper bound, so the index is always
                // valid for both lists while they stay aligned. The same pair can be drawn again
                // on the next call.
                shownIndex = UnityEngine.Random.Range(0, prompts.Count);
                QuestionTEXT.text = prompts[shownIndex].ToString();
                AnswerTEXT.text = answers[shownIndex].ToString();
                ikhebhetantwoordingedachten.SetActive(true);
                ikweethetniet.SetActive(true);
            }
        }
        if(heelhoofdstuk == true)
        {
            // `> 82.1` means at least 83 pairs. Below that, the last shown pair stays in the Text
            // fields.
            if (prompts.Count > 82.1)
            {
                shownIndex = UnityEngine.Random.Range(0, prompts.Count);
                QuestionTEXT.text = prompts[shownIndex].ToString();
                AnswerTEXT.text = answers[shownIndex].ToString();
                ikhebhetantwoordingedachten.SetActive(true);
                ikweethetniet.SetActive(true);
            }
        }

        // Logs the raw list count, not the offset value shown in whole-chapter mode.
        UnityEngine.Debug.Log(prompts.Count.ToString() + " words left");
    }

    /// <summary>
    /// Appends 18 pairs, with the German word in prompts and the Dutch word in answers. Each Add to
    /// prompts is followed by the matching Add to answers, which keeps the indexes aligned.
    /// </summary>
    public void ListH1P1()
    {
        prompts.Add(new Player("ähnlich"));
        answers.Add(new Player2("vergelijkbaar"));

        prompts.Add(new Player("allerdings"));
        answers.Add(new Player2("echter"));

        prompts.Add(new Player("aufklären"));
        answers.Add(new Player2("voorlichten"));

        prompts.Add(new Player("ausschalten"));
        answers.Add(new Player2("uitzetten"));

        prompts.Add(new Player("sich beschäftigen mit"));
        answers.Add(new Player2("zich bezighouden met"));

        prompts.Add(new Player("betrachten"));
        answers.Add(new Player2("beschouwen"));

        prompts.Add(new Player("damals"));
        answers.Add(new Player2("toen"));

        prompts.Add(new Player("die Entscheidung"));
        answers.Add(new Player2("de beslissing"));

        prompts.Add(new Player("gründen"));
        answers.Add(new Player2("oprichten"));

        prompts.Add(new Player("grundsätzlich"));
        answers.Add(new Player2("in princiepe"));

        prompts.Add(new Player("handfest"));
        answers.Add(new Player2("concreet"));

        prompts.Add(new Player("nachgeben"));
        answers.Add(new Player2("toegeven"));

        prompts.Add(new Player("offenbar"));
        answers.Add(new Player2("blijkbaar"));

        prompts.Add(new Player("im Schnitt"));
        answers.Add(new Player2("gemiddeld"));

        prompts.Add(new Player("sich überlegen"));
        answers.Add(new Player2("nadenken"));

        prompts.Add(new Player("die Umfrage"));
        answers.Add(new Player2("de enqueté"));

        prompts.Add(new Player("vernichten"));
        answers.Add(new Player2("vernietigen"));

        prompts.Add(new Player("verstecken"));
        answers.Add(new Player2("verstoppen"));
    }

    /// <summary>
    /// Appends 18 pairs in the same direction as ListH1P1.
    /// </summary>
    public void ListH1P2()
    {
        prompts.Add(new Player("anstrengend"));
        answers.Add(new Player2("vermoeiend"));

        prompts.Add(new Player("der Auftrag"));
        answers.Add(new Player2("de oprdacht"));

        prompts.Add(new Player("die Ausdauer"));
        answers.Add(new Player2("het uithoudingsvermogen"));

        prompts.Add(new Player("ausreichend"));
        answers.Add(new Player2("voldoende"));

        prompts.Add(new Player("beachten"));
        answers.Add(new Player2("letten op"));

        prompts.Add(new Player("bevorzurgen"));
        answers.Add(new Player2("de voorkeur geven aan"));

        prompts.Add(new Player("die Erlaubnis"));
        answers.Add(new Player2("de toestemming"));

        prompts.Add(new Player("der Fakt"));
        answers.Add(new Player2("het feit"));

        prompts.Add(new Player("sich fürchten vor"));
        answers.Add(new Player2("vrezen voor"));

        prompts.Add(new Player("hervorheben"));
        answers.Add(new Player2("benadrukken"));

        prompts.Add(new Player("der Ruf"));
        answers.Add(new Player2("de reputatie"));

        prompts.Add(new Player("schätzen"));
        answers.Add(new Player2("waarderen"));

        prompts.Add(new Player("schlicht"));
        answers.Add(new Player2("eenvoudig"));

        prompts.Add(new Player("schließlich"));
        answers.Add(new Player2("tenslotte"));

        prompts.Add(new Player("üblich"));
        answers.Add(new Player2("gebruikelijk"));

        prompts.Add(new Player("umziehen"));
        answers.Add(new Player2("verhuizen"));

        prompts.Add(new Player("verletzen"));
        answers.Add(new Player2("kwetsen"));

        prompts.Add(new Player("die Voraussetzung"));
        answers.Add(new Player2("de voorwaarde"));
    }

    /// <summary>
    /// Appends 15 pairs, but here the Dutch word goes into prompts and the German word into
    /// answers. That reverses the question direction compared with ListH1P1.
    /// </summary>
    public void ListH1P3()
    {
        prompts.Add(new Player("beschermen"));
        answers.Add(new Player2("schützen"));

        prompts.Add(new Player("het doel"));
        answers.Add(new Player2("Der Zweck"));

        prompts.Add(new Player("het gebied"));
        answers.Add(new Player2("der Bereich"));

        prompts.Add(new Player("in gevaar brengen"));
        answers.Add(new Player2("gefährden"));

        prompts.Add(new Player("zich inzetten"));
        answers.Add(new Player2("sich engagieren"));

        prompts.Add(new Player("de maatschappij"));
        answers.Add(new Player2("die Gesellschaft"));

        prompts.Add(new Player("onbegrijpelijk"));
        answers.Add(new Player2("unverständlich"));

        prompts.Add(new Player("onderwijzen"));
        answers.Add(new Player2("unterrichten"));

        prompts.Add(new Player("organiseren"));
        answers.Add(new Player2("organisieren"));

        prompts.Add(new Player("overdrijven"));
        answers.Add(new Player2("übertreiben"));

        prompts.Add(new Player("de overtuiging"));
        answers.Add(new Player2("die Überzeugung"));

        prompts.Add(new Player("de spelling"));
        answers.Add(new Player2("die Rechtschreibung"));

        prompts.Add(new Player("succesvol"));
        answers.Add(new Player2("erfolgreich"));

        prompts.Add(new Player("de taal"));
        answers.Add(new Player2("die Sprache"));

        prompts.Add(new Player("verbeteren"));
        answers.Add(new Player2("verbessern"));
    }

    /// <summary>
    /// Appends 18 pairs with German prompts. Several entries mirror ListH1P3 in reverse, so
    /// whole-chapter mode can ask both directions of the same pair.
    /// </summary>
    public void ListH1P4()
    {
        prompts.Add(new Player("aussetzen"));
        answers.Add(new Player2("blootstellen aan"));

        prompts.Add(new Player("begeistert"));
        answers.Add(new Player2("enthousiast"));

        prompts.Add(new Player("der Bereich"));
        answers.Add(new Player2("het gebied"));

        prompts.Add(new Player("die Beziehung"));
        answers.Add(new Player2("de relatie"));

        prompts.Add(new Player("die Enttäuschung"));
        answers.Add(new Player2("de teleurstelling"));

        prompts.Add(new Player("die Faulheit"));
        answers.Add(new Player2("de luiheid"));

        prompts.Add(new Player("irgendein"));
        answers.Add(new Player2("een of ander"));

        prompts.Add(new Player("nutzen"));
        answers.Add(new Player2("gebruiken"));

        prompts.Add(new Player("schaffen"));
        answers.Add(new Player2("lukken"));

        prompts.Add(new Player("schlimm"));
        answers.Add(new Player2("erg"));

        prompts.Add(new Player("schützen"));
        answers.Add(new Player2("beschermen"));

        prompts.Add(new Player("die Sehnsucht"));
        answers.Add(new Player2("het verlangen"));

        prompts.Add(new Player("ständig"));
        answers.Add(new Player2("voortdurend"));

        prompts.Add(new Player("der Termin"));
        answers.Add(new Player2("de afspraak"));

        prompts.Add(new Player("das Verhalten"));
        answers.Add(new Player2("het gedrag"));

        prompts.Add(new Player("der Vorgesetzte"));
        answers.Add(new Player2("de leidinggevende"));

        prompts.Add(new Player("zeigen"));
        answers.Add(new Player2("laten zien"));

        prompts.Add(new Player("das Ziel"));
        answers.Add(new Player2("het doel"));
    }

    /// <summary>
    /// Appends 18 pairs with German prompts and Dutch answers.
    /// </summary>
    public void ListH1P5()
    {
        prompts.Add(new Player("aufgeregt"));
        answers.Add(new Player2("opgewonden"));

        prompts.Add(new Player("ausgleichen"));
        answers.Add(new Player2("compenseren"));

        prompts.Add(new Player("die Behinderung"));
        answers.Add(new Player2("de handicap"));

        prompts.Add(new Player("beobachten"));
        answers.Add(new Player2("observeren"));

        prompts.Add(new Player("bestimmen"));
        answers.Add(new Player2("bepalen"));

        prompts.Add(new Player("das Defizit"));
        answers.Add(new Player2("het tekort"));

        prompts.Add(new Player("die Distanz"));
        answers.Add(new Player2("de afstand"));

        prompts.Add(new Player("egal"));
        answers.Add(new Player2("om het even"));

        prompts.Add(new Player("entsprechen"));
        answers.Add(new Player2("overeenkomen met"));

        prompts.Add(new Player("der Gifpel"));
        answers.Add(new Player2("de top"));

        prompts.Add(new Player("die Grube"));
        answers.Add(new Player2("de kuil"));

        prompts.Add(new Player("hochladen"));
        answers.Add(new Player2("uploaden"));

        prompts.Add(new Player("die Nachbarschaft"));
        answers.Add(new Player2("de buurt"));

        prompts.Add(new Player("öffentlich"));
        answers.Add(new Player2("openbaar"));

        prompts.Add(new Player("verfügen über"));
        answers.Add(new Player2("beschikken over"));

        prompts.Add(new Player("die Werbung"));
        answers.Add(new Player2("de reclame"));

        prompts.Add(new Player("witzig"));
        answers.Add(new Player2("grappig"));

        prompts.Add(new Player("ziehen"));
        answers.Add(new Player2("trekken"));
    }

    /// <summary>
    /// Appends 15 pairs with Dutch prompts, like ListH1P3. It is the last section loaded in
    /// whole-chapter mode.
    /// </summary>
    public void ListH1P6()
    {
        prompts.Add(new Player("de advertentie"));
        answers.Add(new Player2("die Anzeige"));

        prompts.Add(new Player("het begrip"));
        answers.Add(new Player2("das Verständnis"));

        prompts.Add(new Player("belangrijk"));
        answers.Add(new Player2("wichtig"));

        prompts.Add(new Player("het cijfer"));
        answers.Add(new Player2("die Zensur"));

        prompts.Add(new Player("doorbrengen"));
        answers.Add(new Player2("verbringen"));

        prompts.Add(new Player("de foto"));
        answers.Add(new Player2("das Bild"));

        prompts.Add(new Player("de gedachte"));
        answers.Add(new Player2("der Gedanke"));

        prompts.Add(new Player("het geluk"));
        answers.Add(new Player2("das Glück"));

        prompts.Add(new Player("de passie"));
        answers.Add(new Player2("die Leidenschaft"));

        prompts.Add(new Player("het plan"));
        answers.Add(new Player2("der Plan"));

        prompts.Add(new Player("praten"));
        answers.Add(new Player2("reden"));

        prompts.Add(new Player("het resultaat"));
        answers.Add(new Player2("das Ergebenis"));

        prompts.Add(new Player("de toekomst"));
        answers.Add(new Player2("die Zukunft"));

        prompts.Add(new Player("zich interreseren voor"));
        answers.Add(new Player2("sich interessieren für"));

        prompts.Add(new Player("zich verheugen op"));
        answers.Add(new Player2("sich freuen auf"));


    }

}

/// <summary>
/// Wraps one prompt string. ToString returns it unchanged, and NextWords relies on that to fill
/// QuestionTEXT.
/// </summary>
class Player
{

    public string word;

    public Player(string word)
    {
        this.word = word;
    }

    public override string ToString()
    {
        return word;
    }
}

/// <summary>
/// Same shape as Player but used only in the answers list. ToString supplies the text for
/// AnswerTEXT.
/// </summary>
class Player2
{

    public string word;

    public Player2(string word)
    {
        this.word = word;
    }

    public override string ToString()
    {
        return word;
    }
}
