/*
 * Two options: leave things as they are, or enable first, then play.
 */
namespace AnimationOrTween {
	public enum EnableCondition {
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
