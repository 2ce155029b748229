/*
 * Hovering over this object's collider swaps first for second and raises a static flag that score
 * consumes; third is hidden at zero.
 */
using UnityEngine;
using UnityEngine.UI;
public class gamec : MonoBehaviour
{
    public GameObject first;
    public GameObject second;
    public GameObject third;
    private bool isRendering;
    public static bool scoredec;



    private void OnMouseOver()
    {


        first.SetActive(false);
        second.SetActive(true);
        // OnMouseOver runs every frame the pointer stays here, so the flag is raised repeatedly.
        scoredec = true;
    }
    private void OnMouseExit()
    {

    }


    private void Update()
    {

        if (score.scoree ==0 )
        {

            third.SetActive(false);
        }
    }
}
