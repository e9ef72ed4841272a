// One short test a job, through Game.Build and Game.Play.
using UnityEngine;
using Xunit;
public class GameTests
{
    /// <summary>
    /// Copies a prefab into Object.scene at (-3, 0, 3), so it starts, updates and collides in later
    /// frames.
    /// </summary>
    static GameObject Put(GameObject prefab) => Object.Instantiate(prefab, new(-3, 0, 3), Quaternion.identity);
    /// <summary>
    /// Throws a NullReferenceException when no object in the scene has the tag, since FindWithTag
    /// then gives null.
    /// </summary>
    static Vector3 At(string tag) => GameObject.FindWithTag(tag).transform.position;
    [Fact]
    public void ClickWalksThePlayerThere()
    {
        Game.Build();
        Game.Play("3,-2");
        Assert.Equal(new Vector3(3, 0, -2), At("Player"));
    }
    [Fact]
    public void PadSpawnsOneAgentForThePlayerOnly()
    {
        Put(Game.Build().yellow); // steps on the pad too
        Object.Destroy(GameObject.FindWithTag("Pit")); // a wandering blue stays
        Game.Play("-6,6");
        // Only scene objects count, so the agent prefabs do not; the yellow copy placed above is
        // one of the two.
        Assert.Equal(2, Object.scene.FindAll(gameObject => gameObject.tag == "Agent").Count);
    }
    [Fact]
    public void YellowFollowsThePlayer()
    {
        var yellow = Put(Game.Build().yellow);
        Game.Play("3,-2");
        Assert.Equal(At("Player"), yellow.transform.position);
    }
    [Fact]
    public void RedMakesTheBallLeap()
    {
        Put(Game.Build().red);
        // One frame runs each script's Start and then its Update once.
        Object.Frame();
        Assert.Equal(5, At("Ball").y);
        Assert.InRange(At("Ball").x, 1, 8);
    }
    [Fact]
    public void BallBelowTheGroundComesBack()
    {
        Game.Build();
        GameObject.FindWithTag("Ball").transform.position = new(5, -1, -5);
        Object.Frame();
        Assert.Equal(5, At("Ball").y);
    }
    [Fact]
    public void BlueWanders()
    {
        var blue = Put(Game.Build().blue);
        Object.Frame();
        Assert.NotEqual(new Vector3(-3, 0, 3), blue.transform.position);
    }
    [Fact]
    public void PitDestroysAgentsNotThePlayer()
    {
        Put(Game.Build().yellow);
        // 6,6 is the pit's position, within the 2-unit reach of the trigger check in Object.Frame.
        Game.Play("6,6");
        Assert.Null(GameObject.FindWithTag("Agent"));
        Assert.NotNull(GameObject.FindWithTag("Player"));
    }
}
