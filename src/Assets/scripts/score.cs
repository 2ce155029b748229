/*
 * Holds the shared count, which starts at 17. Each time it finds gamec's flag set, it decrements
 * once, shows the new value and clears the flag.
 */
using UnityEngine;
using UnityEngine.UI;
public class score : MonoBehaviour
{
    public static int scoree = 17;
    public Text scoreText;
    public GameObject third;
    
  
    




    void Start()
    {
        // Static values outlive scene loads, so this resets the count whenever the scene starts.
        scoree = 17;
    }

    // Update is called once per frame
    void Update()
    {
       
        
            if (gamec.scoredec )
        {

            scoree--;
            scoreText.text = scoree.ToString();
            gamec.scoredec = false;
        }
        if (scoree == 0)
        {
            third.SetActive(false);
        }
        
        
    }
}
