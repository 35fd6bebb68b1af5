/*
 * Moves this object onto the player's x and y every frame, keeping z at -1.
 */
using UnityEngine;




public class FollowPlayer : MonoBehaviour
{
    private GameObject player;

    void Start()
    {
        // Needs GameManager's Awake to have run first.
        player = GameManager.gameManager.player;
    }

    void Update()
    {
        transform.position = new Vector3(player.transform.position.x, player.transform.position.y, -1);
    }
}
