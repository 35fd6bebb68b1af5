/*
 * Moves the Rigidbody2D each physics step by the horizontal and vertical input axes times speed.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float speed; 

    private Rigidbody2D rBody;

	void Start()
	{
		rBody = GetComponent<Rigidbody2D>();
	}

	void FixedUpdate()
    {
        movePlayer();
    }

    void movePlayer() {
        // Scaling by fixedDeltaTime makes speed units per second: speed 5 with full input moves
        // 0.1 per 0.02 s step.
        rBody.MovePosition(rBody.position + new Vector2(Input.GetAxis("Horizontal"), Input.GetAxis("Vertical")) * speed * Time.fixedDeltaTime);
    }
}
