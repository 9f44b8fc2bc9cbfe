/*
 * Three playback directions, with Reverse signed -1, Forward +1 and Toggle 0.
 */
namespace AnimationOrTween
{
	public enum Direction
	{
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
