/*
 * Each frame, moves this object to the player's x and y plus offset, keeping z fixed at offset.z.
 */
using UnityEngine;

public class camera : MonoBehaviour
{
    public Transform player;
    public Vector3 offset;

    // Use this for initialization
    void Start()
    {
        
    }
    
    void Update()
    {
         transform.position = new Vector3(player.position.x + offset.x, player.position.y + offset.y, offset.z);
    }
}
