/*
 * Charges a water shot with the left mouse button. Pressing sets the indicator's start scale.
 * Holding moves the indicator to the cursor and grows it. Releasing spawns the prefab at that
 * position and scale, destroys the copy after 5 seconds and hides the indicator.
 */
using UnityEngine;

public class WaterGun : MonoBehaviour
{
    public Transform waterGun;
    public GameObject waterPrefab;

    private Vector3 worldMousePosition;

	private void Start()
	{
		waterGun.position = new Vector3(0, 0, -1);
	}

	void Update()
    {
        worldMousePosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);

        if(Input.GetMouseButtonDown(0)) {
            Debug.Log("1");
            waterGun.localScale = new Vector3(0.2f, 0.1f, 0);
        }
        else if(Input.GetMouseButton(0)) {
            Debug.Log("2");
            waterGun.position = new Vector3(worldMousePosition.x, worldMousePosition.y, 1);
            // Growth stops when either cap is reached: from 0.2 by 0.1 at 0.2 and 0.1 per second,
            // both reach 1 and 0.5 after about 4 seconds.
            if(waterGun.localScale.x < 1 && waterGun.localScale.y < 0.5) {
                waterGun.localScale += new Vector3(0.2f, 0.1f, 0) * Time.deltaTime;
            }
        }
        else if(Input.GetMouseButtonUp(0)) {
            Debug.Log("3");
            GameObject water = Instantiate(waterPrefab, waterGun.position, waterGun.rotation);
            water.transform.localScale = waterGun.localScale;

            Destroy(water, 5);
            // Zero scale hides the indicator until the next press.
            waterGun.localScale = new Vector3(0, 0, 0);
        }
    }
}
