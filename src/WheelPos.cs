/// <summary>
/// Names the four wheel positions, front and rear on each side.
/// </summary>
public enum WheelPos {
	FRONT_LEFT,
	FRONT_RIGHT,
	REAR_LEFT,
	REAR_RIGHT,
}
