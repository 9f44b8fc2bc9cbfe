// Stand-in for NGUI's slider.
public class UISlider : UnityEngine.MonoBehaviour {
	public float sliderValue;
}
