// The scene.
using UnityEngine;
var player = new GameObject { tag = "Player" };
player.AddComponent<Rigidbody2D>();
player.AddComponent<Collider2D>().radius = 0.25f;
player.AddComponent<PlayerMovement>().speed = 5;
new GameObject().AddComponent<GameManager>().player = player;
var camera = new GameObject();
Camera.main = camera.AddComponent<Camera>();
camera.AddComponent<FollowPlayer>();
var water = new GameObject();
// Removed from the scene, the water serves only as a prefab: it got Awake but never runs Start,
// Update or trigger checks; its Instantiate copies do.
Engine.scene.Remove(water);
water.AddComponent<Collider2D>().radius = 0.5f;
water.AddComponent<SlakeEnemy>();
var gun = camera.AddComponent<WaterGun>();
gun.waterGun = new GameObject().transform;
gun.waterPrefab = water;
var enemy = new GameObject { tag = "Enemy", transform = { position = new Vector3(6, 0) } };
var sprite = enemy.AddComponent<SpriteRenderer>();
enemy.AddComponent<Collider2D>().radius = 3;
var agent = enemy.AddComponent<UnityEngine.AI.NavMeshAgent>();
enemy.AddComponent<MoveToPlayer>();
// Each line gives Input five numbers: horizontal, vertical, mouse x, mouse y, button, e.g. "1 0 0
// 0 1"; a non-number makes float.Parse throw.
while (Console.ReadLine() is { } line)
{
	Input.Set(line.Split(' ').Select(float.Parse).ToArray());
	Engine.Frame();
	// Only copies of the water prefab show under waters, as the prefab itself left the scene.
	Console.WriteLine($"player {player.transform.position} camera {camera.transform.position} gun {gun.waterGun.position} {gun.waterGun.localScale} waters [{string.Join(" ", Engine.scene.Where(o => o.GetComponent<SlakeEnemy>() != null).Select(o => o.transform.localScale))}] enemy {sprite.color} {agent.destination} {agent.stoppingDistance}");
}
