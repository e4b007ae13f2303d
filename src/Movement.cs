/*
 * Moves a Rigidbody object in fixed steps along its local axes and jumps it with an upward force,
 * only while a grounded flag set by callers holds; Jump clears that flag.
 */
using UnityEngine;

public class Movement : MonoBehaviour
{
    public float movementSpeedMultiplier = 1f;
    public float jumpForceMultiplier = 100f;

    private Rigidbody _rigidbody;
    private bool _isGrounded;

    private void Awake()
    {
        _rigidbody = GetComponent<Rigidbody>();
        transform.localPosition = Vector3.up;
    }

    public void Move(float h, float v)
    {
        var t = transform;
        // With v=1 and multiplier 1, each call moves 0.15 units forward; h=v=1 moves about 0.21
        // diagonally.
        _rigidbody.MovePosition(t.position + v * 0.15f * movementSpeedMultiplier * t.forward + 
                                0.15f * h * movementSpeedMultiplier * t.right);
    }

    public void Jump()
    {
        if (!_isGrounded) return;
        _rigidbody.AddForce(Vector3.up * jumpForceMultiplier);
        _isGrounded = false;
    }

    public bool IsGrounded()
    {
        return _isGrounded;
    }

    public void Ground(bool grounded)
    {
        _isGrounded = grounded;
    }

    public void SetPos(Vector3 pos)
    {
        transform.position = pos;
    }
}
