using System;
using UnityEngine;

public class InputManager : MonoBehaviour 
{
    private Movement _movement;

    private void Start()
    {
        _movement = GetComponent<Movement>();
    }

    private void FixedUpdate()
    {
        var h = Input.GetAxis("Horizontal");
        var v = Input.GetAxis("Vertical");
        if (h != 0 || v != 0) _movement.Move(h, v);

        if (Math.Abs(Input.GetAxis("Jump") - 1) < 0.001) _movement.Jump();

        // A downward 1.05-unit ray arms jumping on a hit while jump is let go.
        _movement.Ground(Input.GetAxis("Jump") < 1 &&
            Physics.Raycast(transform.position, transform.up * -1, out _, 1.05f));

        // Falling below height zero teleports the body to 1.5 units above the world origin, not to
        // its starting position.
        if (transform.position.y < 0) _movement.SetPos(Vector3.up * 1.5f);
    }
}
