/*
 * Turns Enemy-tagged objects entering this trigger blue and clears their isBurning flag.
 */
using System;


using UnityEngine;


public class SlakeEnemy : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        if(collision.gameObject.tag.Equals("Enemy")) {
            collision.gameObject.GetComponent<SpriteRenderer>().color = Color.blue;
            // The enemy must carry MoveToPlayer, or GetComponent returns null and this throws.
            collision.gameObject.GetComponent<MoveToPlayer>().isBurning = false;
        }
    }
}
