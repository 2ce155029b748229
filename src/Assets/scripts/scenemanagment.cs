/*
 * Each method loads a scene by build index (1, 0 or 3) or quits; quitting does nothing in the
 * editor.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class scenemanagment : MonoBehaviour
{
    public void ReturnToMenu() { 
    SceneManager.LoadScene(1);}

    public void loadgame()
    {
        SceneManager.LoadScene(0);
    }
    public void about()
    {
        SceneManager.LoadScene(3);

    }

    public void quit()
    {

        Application.Quit();
    }
}
