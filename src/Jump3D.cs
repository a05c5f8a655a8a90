/*
 * Wraps Jump2D, whose x is horizontal distance and y is height, to produce 3D jump deltas along a
 * normalized ground direction. Start must set the direction before Step is called. Step scales the
 * direction by the 2D x delta, then overwrites y with the 2D height delta.
 */
using UnityEngine;

public class Jump3D
{
    Jump2D jump2D;
    Vector3 direction;
    
    public Jump3D()
    {
        jump2D = new Jump2D();
    }

    public Vector3 Step(float dt)
    {
        Vector2 vtJump2D = jump2D.Step(dt);
        Vector3 vtJump3D = vtJump2D.x * direction;

        // The direction's own y part is discarded here. For example, direction (0.6,0.8,0) with a
        // 2D delta of (1,0.5) gives (0.6,0.5,0).
        vtJump3D.y = vtJump2D.y;

        return vtJump3D;
    }

    public void Start(Vector3 direction)
    {
        this.direction = direction.normalized;
        jump2D.Start();
    }

    public void SetStartJumpWidth(float startWidth)
    {
        jump2D.SetStartJumpWidth(startWidth);
    }

    /// <summary>
    /// Set Horizontal Width and Vertical Height
    /// </summary>
    public void SetJumpSize(float width, float height)
    {
        jump2D.SetJumpSize(width, height);
    }

    public void SetSpeed(float speed)
    {
        jump2D.SetSpeed(speed);
    }

    public bool IsDone()
    {
        return jump2D.IsDone();
    }

    public bool IsJumpDown()
    {
        return jump2D.IsJumpDown();
    }

    public float GetWidth()
    {
        return jump2D.GetWidth();
    }

    public float GetHeight()
    {
        return jump2D.GetHeight();
    }

    public float GetDWidth()
    {
        // Returns the difference between the jump width and the x of Jump2D's jump point.
        return jump2D.GetWidth() - jump2D.getJumpPoint().x;
    }

    public Vector2 GetJumpPoint()
    {
        return jump2D.getJumpPoint();
    }

    public float GetSpeed()
    {
        return jump2D.GetSpeed();
    }
}
