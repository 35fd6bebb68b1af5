// Stands in for Unity's NavMeshAgent: no path finding.
namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
	public bool updateRotation, updateUpAxis;
	public float stoppingDistance;
	public Vector3 destination;
	/// <summary>
	/// Only stores the target; unlike Unity, the agent never moves.
	/// </summary>
	public void SetDestination(Vector3 target) => destination = target;
}
