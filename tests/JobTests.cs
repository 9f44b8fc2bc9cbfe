/*
 * Xunit checks of the game scripts run through the engine stub. Xunit builds a new instance for
 * each test, so the constructor resets the level list to two names and the loaded level to 0
 * before each one.
 */
using UnityEngine;
using Xunit;

public class JobTests {
	public JobTests(){
		Application.levels = new[] { "menu", "level9" };
		Application.LoadLevel(0);
	}

	[Fact]
	public void Carousel(){
		var carousel = new GameObject();
		var body = carousel.AddComponent<Rigidbody>();
		carousel.AddComponent<carouselCollider>();
		// The frame calls Start on every active script that has not started yet, before any
		// trigger is sent.
		MonoBehaviour.RunFrame(0.1f);
		var car = new GameObject().AddComponent<Collider>();
		carousel.SendMessage("OnTriggerEnter", car);
		Assert.Equal(0.0001f, body.mass);
		car.gameObject.tag = "Car";
		carousel.SendMessage("OnTriggerEnter", car);
		Assert.Equal(0.5f, body.mass);
		carousel.SendMessage("OnTriggerExit", car);
		Assert.Equal(0.0001f, body.mass);
	}

	[Fact]
	public void Headlights(){
		Application.LoadLevel(1);
		var lights = new GameObject().AddComponent<fari>().gameObject;
		Assert.True(lights);
		Application.LoadLevel(0);
		// Turning the object off and on again sends OnEnable to its components while level 0 is
		// loaded, and the object must then convert to false, that is, be destroyed.
		lights.SetActive(false);
		lights.SetActive(true);
		Assert.False(lights);
	}

	[Fact]
	public void NextLevelButton(){
		new GameObject().AddComponent<hack>().gameObject.SendMessage("OnClick", null);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void LoadingScreen(){
		var screen = new GameObject().AddComponent<zagr>();
		var bar = screen.missionLoadingProgressBar = new GameObject().AddComponent<UISlider>();
		screen.StartLev("level9");
		MonoBehaviour.RunFrame(0.3f);
		MonoBehaviour.RunFrame(0.3f);
		Assert.Equal(0, bar.sliderValue);
		MonoBehaviour.RunFrame(1);
		Assert.Equal(0.3f, bar.sliderValue);
		MonoBehaviour.RunFrame(0.1f);
		Assert.Equal(1, bar.sliderValue);
		Assert.False(bar.gameObject.activeSelf);
		Assert.Equal(1, Application.loadedLevel);
	}
}
