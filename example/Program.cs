// The engine's part of a run, and no more: it adds the start to a GameObject as the engine would,
// then delivers the player's input from standard input, one line at a time (the README has the
// lines). What the game shows comes out through the engine stand-in's prints.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        new GameObject("Main").AddComponent<GameStart>();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0)
                continue;
            try
            {
                Deliver(w);
            }
            catch (Exception e)
            {
                // As the engine does, an exception from the game's code is logged and play goes on.
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }

    static void Deliver(string[] w)
    {
        switch (w[0])
        {
            case "race":
                GameMgr.Instance.score = int.Parse(w[1]);
                GameMgr.Instance.distance = float.Parse(w[2]);
                GameMgr.Instance.miss = float.Parse(w[3]);
                GameMgr.Instance.highSpeedAll = float.Parse(w[4]);
                return;
            case "over":
                OverViewPresenter.Instance.UpdateOverInfo(int.Parse(w[3]), int.Parse(w[4]), float.Parse(w[5]), float.Parse(w[6]),
                    float.Parse(w[7]), int.Parse(w[8]), int.Parse(w[9]), int.Parse(w[10]), int.Parse(w[11]), int.Parse(w[12]), int.Parse(w[13]));
                OverViewPresenter.Instance.Show(bool.Parse(w[1]), bool.Parse(w[2]));
                return;
            case "share":
                ShareViewPresenter.Instance.ShowPanelAndMore();
                return;
        }
        GameObject panel = GameObject.Find(w[0]);
        ViewMono view = panel ? panel.GetComponent<ViewMono>() : null;
        if (!view)
        {
            Console.WriteLine("No view " + w[0] + " is showing.");
            return;
        }
        ViewEvent ve = (ViewEvent)Enum.Parse(typeof(ViewEvent), w[1]);
        // A pick goes to the dropdown of the view named, which only the pause menu has.
        if (ve == ViewEvent.CameraChange)
            ((PauseView)view).dropCamera.value = int.Parse(w[2]);
        else if (ve == ViewEvent.ControlChange)
            ((PauseView)view).dropControl.value = int.Parse(w[2]);
        else if (w.Length > 2)
            view.Tap(ve, bool.Parse(w[2]));
        else
            view.Tap(ve);
    }
}
