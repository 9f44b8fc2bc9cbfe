/// <summary>
/// Options available for blending
/// </summary>

public enum BlendMode
{
	/// <summary>
	/// Values are implicit, 0 to 5 in the order listed.
	/// </summary>
	Copy,
	Multiply,
	MultiplyDouble,
	Add,
	AddSmoooth,
	Blend,
}
