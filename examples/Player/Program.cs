// The Unity player's part, as a console host: a scene with IGGSDKDemo, frames run, the active UI
// printed as text with numbered buttons; typing a number clicks that button; end of input quits.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        new GameObject("Main Camera").AddComponent<IGGSDKDemo>();
        while (true)
        {
            RunFor(TimeSpan.FromMilliseconds(500));
            List<Button> buttons = Draw();
            Console.Write("> ");
            string line = Console.ReadLine();
            if (line == null) break;
            if (int.TryParse(line.Trim(), out int n) && n >= 1 && n <= buttons.Count)
            {
                try { buttons[n - 1].onClick.Invoke(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }
    }

    static void RunFor(TimeSpan time)
    {
        DateTime end = DateTime.UtcNow + time;
        while (DateTime.UtcNow < end)
        {
            Engine.RunFrame();
            System.Threading.Thread.Sleep(10);
        }
    }

    /// <summary>Prints every active object's Text, and numbers each active Button by its label.</summary>
    static List<Button> Draw()
    {
        var buttons = new List<Button>();
        Console.WriteLine("----------------------------------------");
        foreach (GameObject root in Engine.Roots())
            Walk(root, 0, buttons);
        Console.WriteLine("----------------------------------------");
        return buttons;
    }

    static void Walk(GameObject go, int depth, List<Button> buttons)
    {
        if (!go.activeInHierarchy) return;
        Button button = go.GetComponent<Button>();
        Text text = go.GetComponent<Text>();
        if (button != null)
        {
            buttons.Add(button);
            Text label = go.GetComponentInChildren<Text>();
            Console.WriteLine("{0}[{1}] {2}", new string(' ', depth * 2), buttons.Count, label == null ? go.name : label.text);
            return;
        }
        if (text != null && text.text != "") Console.WriteLine("{0}{1}", new string(' ', depth * 2), text.text);
        for (int i = 0; i < go.transform.childCount; i++) Walk(go.transform.GetChild(i).gameObject, depth + 1, buttons);
    }
}
