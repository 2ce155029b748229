// The start: does the Unity host's part, holding and wiring the scenes' objects and running a frame a line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game
{
    public charactermouvement player = new() { rb = new(), sr = new(), anim = new() };
    public camera view = new() { offset = new(0, 0, -10) };
    public game1 screens = new() { firs = new(), secon = new() };
    public gamec finder = new() { first = new(), second = new(), third = new() };
    public score counter = new() { scoreText = new() { text = score.scoree.ToString() } };
    public house home = new();
    public scenemanagment menu = new();

    public Game()
    {
        view.player = player.transform;
        screens.secon.SetActive(false);
        finder.second.SetActive(false);
        counter.third = finder.third;
    }

    public void Frame(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Input.last = Input.held;
        Input.held = new(words);
        Input.mousePressed = Input.held.Contains("click");
        var p = player.transform.position;
        var v = player.rb.velocity;
        player.transform.position = new(p.x + v.x / 4, p.y + v.y / 4, p.z);
        foreach (var word in words)
        {
            if (word == "hover") finder.SendMessage("OnMouseOver");
            else if (word == "house") home.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { name = word } });
            else menu.SendMessage(word);
        }
        foreach (MonoBehaviour script in new MonoBehaviour[] { player, view, screens, finder, counter })
            script.SendMessage("Update");
    }

    public override string ToString()
    {
        var p = player.transform.position;
        var c = view.transform.position;
        return $"player {p.x},{p.y} flipX {player.sr.flipX} walk {player.anim.GetBool("walk")} camera {c.x},{c.y},{c.z}"
            + $" intro {screens.firs.activeSelf} next {screens.secon.activeSelf} found {finder.second.activeSelf}"
            + $" items {finder.third.activeSelf} score {counter.scoreText.text} scene {SceneManager.lastLoaded}";
    }

    public static void Main()
    {
        var game = new Game();
        string line;
        while (!Application.quitting && (line = Console.ReadLine()) != null)
        {
            game.Frame(line);
            Console.WriteLine(game);
        }
    }
}
