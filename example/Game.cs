// The start: does the Unity host's part (the scenes' objects, their wiring, the frames).
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Game
{
    /// <summary>
    /// No scene wires the scripts here, so their component fields are filled at creation.
    /// </summary>
    charactermouvement player = new() { rb = new(), sr = new(), anim = new() };
    camera view = new() { offset = new(0, 0, -10) };
    game1 screens = new() { firs = new(), secon = new() };
    gamec finder = new() { first = new(), second = new(), third = new() };
    score counter = new() { scoreText = new() { text = "17" } };
    public house home = new();
    scenemanagment menu = new();

    public Game()
    {
        // Transform is a class, so the camera reads the player's live position.
        view.player = player.transform;
        screens.secon.SetActive(false);
        finder.second.SetActive(false);
        counter.third = finder.third;
        // Start runs once here, before any frame.
        counter.SendMessage("Start");
    }

    public void Frame(string line)
    {
        // Held words are saved first, or GetKeyUp could never see a release.
        Input.last = Input.held;
        // An empty line gives one empty word, so no key is held; repeated words count once.
        Input.held = new(line.Split());
        Input.mousePressed = Input.held.Contains("click");
        // Velocity set by one frame's Update moves the player at the start of the next frame.
        player.transform.position.x += player.rb.velocity.x / 4;
        player.transform.position.y += player.rb.velocity.y / 4;
        if (Input.held.Contains("hover")) finder.SendMessage("OnMouseOver");
        if (Input.held.Contains("house")) home.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new() { name = "house" } });
        // Each word is tried as a menu method name; others do nothing.
        foreach (var word in Input.held) menu.SendMessage(word);
        foreach (MonoBehaviour script in new MonoBehaviour[] { player, view, screens, finder, counter })
            script.SendMessage("Update");
    }

    public override string ToString()
    {
        var p = player.transform.position;
        var c = view.transform.position;
        return $"player {p.x},{p.y} flipX {player.sr.flipX} walk {player.anim.GetBool("walk")} camera {c.x},{c.y},{c.z} intro {screens.firs.activeSelf}"
            + $" next {screens.secon.activeSelf} found {finder.second.activeSelf} items {finder.third.activeSelf} score {counter.scoreText.text} scene {SceneManager.lastLoaded}";
    }

    public static void Main()
    {
        var game = new Game();
        // Quitting is checked before the next read, so the quitting frame still prints its line.
        for (string line; !Application.quitting && (line = Console.ReadLine()) != null;)
        {
            game.Frame(line);
            Console.WriteLine(game);
        }
    }
}
