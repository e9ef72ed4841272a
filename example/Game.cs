// The start: the host's part. Lays out the scene and plays the clicks given as x,z.
using UnityEngine;
using UnityEngine.AI;
public static class Game
{
    /// <summary>
    /// Tagged object at (x, 0, z) with a Collider for the trigger check in Object.Frame; it runs
    /// only once it is in Object.scene.
    /// </summary>
    static GameObject Place(string tag, float x, float z)
    {
        var gameObject = new GameObject(tag);
        gameObject.transform.position = new(x, 0, z);
        gameObject.Add(new Collider());
        return gameObject;
    }
    /// <summary>
    /// Agent prefab: the NavMeshAgent goes in first, then the script built around it, so the script
    /// is the last component, as the printout in Play shows. The prefab stays out of Object.scene
    /// until copied.
    /// </summary>
    static GameObject Agent(System.Func<NavMeshAgent, MonoBehaviour> script)
    {
        var prefab = Place("Agent", 0, 0);
        prefab.Add(script(prefab.Add(new NavMeshAgent())));
        return prefab;
    }
    public static Spawner Build()
    {
        GameObject player = Place("Player", 0, 0), ball = Place("Ball", 5, -5), pit = Place("Pit", 6, 6), pad = Place("Pad", -6, 6);
        // Replaces any earlier scene; the camera object and the agent prefabs are never listed.
        Object.scene = [player, ball, pit, pad];
        player.Add(new PlayerController { cam = new GameObject("Camera").Add(new Camera()), agent = player.Add(new NavMeshAgent()) });
        ball.Add(new Ball_Tele { ball = ball });
        pit.Add(new Delete());
        return pad.Add(new Spawner { platform = pad, yellow = Agent(agent => new Yellow_Agent { agent = agent }),
            red = Agent(agent => new Red_Agent { agent = agent }), blue = Agent(agent => new Blue_Agent { agent = agent }) });
    }
    public static void Play(params string[] clicks)
    {
        foreach (var click in clicks)
        {
            var xz = click.Split(',');
            Input.mousePosition = new(float.Parse(xz[0]), float.Parse(xz[1]), 0);
            // Frame clears the flag after the first frame, so only that frame sees the click; the
            // other two let scripts and triggers react.
            Input.clicked = true;
            for (int frame = 0; frame < 3; frame++) Object.Frame();
            foreach (var gameObject in Object.scene)
                System.Console.WriteLine($"{gameObject.tag} {gameObject.components[^1]} {gameObject.transform.position}");
        }
    }
    public static void Main(string[] clicks) { Build(); Play(clicks); }
}
