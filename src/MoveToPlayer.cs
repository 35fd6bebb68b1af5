/*
 * Drives a NavMeshAgent toward the player in 2D. A Player-tagged object entering the trigger
 * starts pursuit. While isBurning is true, leaving the trigger ends pursuit. Once SlakeEnemy
 * clears isBurning, pursuit continues after exit and the agent stops 2 units short.
 */
using System;


using UnityEngine;
using UnityEngine.AI;




public class MoveToPlayer : MonoBehaviour
{
    private GameObject player;
    private NavMeshAgent agent;

    public bool isBurning = true;
    private bool followPlayer;

	void Start()
	{
		player = GameManager.gameManager.player;

		agent = GetComponent<NavMeshAgent>();
        // Stops the agent from rotating the sprite or reorienting it for a 3D up axis.
        agent.updateRotation = false;
        agent.updateUpAxis = false;
	}

	void FixedUpdate()
    {
        moveToPlayer();
	}

    void moveToPlayer() {
        // Re-sent each physics step so the path tracks a moving player.
        if(followPlayer) {
            agent.SetDestination(player.transform.position);
        }
        
        if(!isBurning) {
            agent.stoppingDistance = 2;
        }
    }

    void OnTriggerEnter2D(Collider2D collision) {
        if(collision.gameObject.tag.Equals("Player")) {
            followPlayer = true;
        }
    }

    void OnTriggerExit2D(Collider2D collision) {
        if(collision.gameObject.tag.Equals("Player")) {
            if(isBurning) {
                followPlayer = false;
            }
        }
    }
}
