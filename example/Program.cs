// Start: plays the part of the Unity scene. It creates the drill with the objects a scene hands it
// and turns each typed line into a button click, then prints what is on screen.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Wires a new drill as the scene does: the finish button and the two answer buttons start
    /// hidden, the question, answer and counter shown.
    /// </summary>
    public static ScriptHandPselect CreateScene()
    {
        var drill = new ScriptHandPselect
        {
            QuestionTEXT = new Text(),
            AnswerTEXT = new Text(),
            wordsleft = new Text(),
            winbutton = new GameObject(),
            QuestionText = new GameObject(),
            AnswerText = new GameObject(),
            ikhebhetantwoordingedachten = new GameObject(),
            ikweethetniet = new GameObject(),
            Wordsleft = new GameObject()
        };
        drill.winbutton.SetActive(false);
        drill.ikhebhetantwoordingedachten.SetActive(false);
        drill.ikweethetniet.SetActive(false);
        return drill;
    }

    static void Main()
    {
        ScriptHandPselect drill = CreateScene();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // A line is the method's name and, where the button passes one, its argument.
            string[] parts = line.Trim().Split(' ', 2);
            string argument = parts.Length > 1 ? parts[1] : null;
            Action click = parts[0] switch
            {
                "NewHP" => () => drill.NewHP(argument),
                "ModeChoose" => () => drill.ModeChoose(argument),
                "NextWords" => drill.NextWords,
                "RemoveWordsFromList" => drill.RemoveWordsFromList,
                "EndGame" => drill.EndGame,
                _ => null
            };
            Console.WriteLine("> " + line);
            if (click == null)
            {
                Console.WriteLine("unknown click: " + parts[0]);
                continue;
            }
            // Like Unity, log what a click throws and keep running.
            try
            {
                click();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
            Show(drill);
        }
    }

    static void Show(ScriptHandPselect drill)
    {
        if (drill.QuestionText.activeSelf)
        {
            Console.WriteLine("question: " + drill.QuestionTEXT.text);
        }
        if (drill.AnswerText.activeSelf)
        {
            Console.WriteLine("answer: " + drill.AnswerTEXT.text);
        }
        if (drill.Wordsleft.activeSelf)
        {
            Console.WriteLine("counter: " + drill.wordsleft.text);
        }
        var buttons = new List<string>();
        if (drill.ikhebhetantwoordingedachten.activeSelf)
        {
            buttons.Add("ikhebhetantwoordingedachten");
        }
        if (drill.ikweethetniet.activeSelf)
        {
            buttons.Add("ikweethetniet");
        }
        if (drill.winbutton.activeSelf)
        {
            buttons.Add("winbutton");
        }
        Console.WriteLine("buttons: " + string.Join(" ", buttons));
    }
}
