using UnityEngine;
using UnityEngine.SceneManagement;
public class house : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }
    private void OnCollisionEnter2D(Collision2D col)
    {
        // Matched by object name, so any object named house loads scene 2.
        if (col.gameObject.name == "house")
        {

            SceneManager.LoadScene(2);
        }
      

    }
   


}
