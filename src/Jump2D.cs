/*
 * Moves a point along the parabola y = a·x² + b·x. The curve starts at x=0, peaks at the given
 * height at x=width/2 and lands at x=width. Step advances x by speed·dt and returns the
 * displacement since the previous step. SetJumpSize and SetSpeed must run first, because a, b and
 * speed start at zero.
 */
using UnityEngine;

public class Jump2D
{
	private float width;
	private float height;
	private float a;
	
	private float b;
	
	private float c;
	
	private float speed;
	
	private Vector2 jumpPoint;
	
	public Jump2D()
	{
		jumpPoint = Vector2.zero;
	}
	
	public Vector2 Step(float dt)
	{
		Vector2 oldPoint = jumpPoint;
		jumpPoint.x += speed * dt;
		// y is recomputed from x each step rather than integrated, so no error builds up over
		// frames.
		jumpPoint.y = a * jumpPoint.x * jumpPoint.x + b * jumpPoint.x + c;
		
		return jumpPoint - oldPoint;
	}
	
	private float GetY(float x)
	{
		return a * x * x + b * x + c;
	}
	
	public void Start()
	{
		jumpPoint = Vector2.zero;
	}
	
	public void SetStartJumpWidth(float startWidth)
	{
		// Starts partway along the arc, with y placed on the curve for that x.
		jumpPoint.x = startWidth;
		jumpPoint.y = GetY(jumpPoint.x);
	}
	
	public void SetJumpSize(float width, float height)
	{
		this.width = width;
		this.height = height;
		
		// Example: width 4 and height 2 give a = -0.5 and b = 2, so y(2) = -2 + 4 = 2 and y(4) =
		// 0. A width of zero divides by zero.
		a = - 4*height / (width * width);
		b = 4 * height / width;
		c = 0;
	}
	
	public void SetSpeed(float speed)
	{
		this.speed = speed;
	}
	
	public bool IsDone()
	{
		return jumpPoint.x >= width;
	}
	
	public bool IsJumpDown()
	{
		return jumpPoint.x > width/2;
	}
	
	public float GetWidth()
	{
		return width;
	}
	
	public float GetHeight()
	{
		return height;
	}
	
	public float GetSpeed()
	{
		return speed;
	}
	public Vector2 getJumpPoint()
	{
		return jumpPoint;
	}
}
