/*
 * Keeps one GameManager that survives scene loads and is reached through a static field, giving
 * other scripts the player object.
 */
using UnityEngine;






public class GameManager : MonoBehaviour
{
    public static GameManager gameManager;

    public GameObject player;

	void Awake()
	{
		// A later copy destroys itself, so the first instance stays.
		if (gameManager != null && gameManager != this)
        {
            Destroy(gameObject);
            return;
        }

        gameManager = this;
        DontDestroyOnLoad(gameObject);
    }
}
