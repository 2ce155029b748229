/*
 * A left click in any frame hides firs and shows secon; later clicks leave that state unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class game1 : MonoBehaviour
{
    public GameObject firs;
    public GameObject secon;


    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {

            firs.SetActive(false);
            secon.SetActive(true);

        }
        
    }
}
