// A plain stand-in for Unity's NavMesh: the whole ground plane, y = 0; agents arrive at once.
namespace UnityEngine.AI;
public record struct NavMeshHit(Vector3 position);
public static class NavMesh
{
    public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
    { hit = new(sourcePosition with { y = 0 }); return System.Math.Abs(sourcePosition.y) <= maxDistance; }
}
public class NavMeshAgent : Component
{
    public Vector3 destination;
    public bool isStopped;
    public float stoppingDistance;
    /// <summary>
    /// Jumps there; Unity agents travel gradually.
    /// </summary>
    public bool SetDestination(Vector3 target) { destination = target with { y = 0 }; if (!isStopped) transform.position = destination; return true; }
}
