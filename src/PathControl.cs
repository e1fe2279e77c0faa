/*
 * An animation subtype holding a GraphicsPath, fixed at construction, and a 2D offset.
 */
using System.Drawing.Drawing2D;

internal sealed class PathControl : AnimationBase
{
	private readonly GraphicsPath path;

	private Vector2D offset;
}
