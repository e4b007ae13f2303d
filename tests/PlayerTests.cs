/*
 * Drives one player object through the stub engine with no frame loop: each test places the body,
 * sets the three axes for one FixedUpdate, then checks the position or the force the body has
 * gathered.
 */
using UnityEngine;
using Xunit;

public class PlayerTests
{
    private readonly Rigidbody _body = new();
    private readonly GameObject _player;

    public PlayerTests()
    {
        _player = new GameObject { _body, new Movement(), new InputManager() };
        _player.SendMessage("Awake");
        _player.SendMessage("Start");
    }

    private Vector3 Step(float h, float v, float jump, float y = 1)
    {
        _player.transform.position = new(0, y, 0);
        Input.axes = [h, v, jump];
        _player.SendMessage("FixedUpdate");
        return _body.force;
    }

    [Fact]
    public void Walks()
    {
        Step(1, -1, 0);
        Assert.Equal(new Vector3(0.15f, 1, -0.15f), _player.transform.position);
    }

    [Fact]
    public void JumpsOnceGroundedOnAFullAxis()
    {
        Step(0, 0, 0);
        Step(0, 0, 0, 3);
        Assert.Equal(Vector3.Zero, Step(0, 0, 1, 3));
        Step(0, 0, 0);
        Assert.Equal(Vector3.Zero, Step(0, 0, 0.5f));
        Assert.Equal(100 * Vector3.UnitY, Step(0, 0, 1));
        // The body's force is never cleared between steps, so an unchanged 100 up means this
        // second full-axis press added no force.
        Assert.Equal(100 * Vector3.UnitY, Step(0, 0, 1));
    }

    [Fact]
    public void RespawnsAfterFalling()
    {
        Step(0, 0, 0, -1);
        Assert.Equal(new Vector3(0, 1.5f, 0), _player.transform.position);
    }
}
