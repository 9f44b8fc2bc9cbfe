/*
 * Drives the game scripts against the engine stub and prints what they leave behind: the
 * carousel's mass after a "Car"-tagged trigger, the loaded level after a button click, the slider
 * value on each loading frame, and whether a headlight object still converts to true.
 */
#:project ../src/Game.csproj
using UnityEngine;
Application.levels = new[] { "menu", "level1", "level9" };
var carousel = new GameObject();
var body = carousel.AddComponent<Rigidbody>();
carousel.AddComponent<carouselCollider>();
MonoBehaviour.RunFrame(0.1f);
carousel.SendMessage("OnTriggerEnter", new GameObject { tag = "Car" }.AddComponent<Collider>());
Console.WriteLine(body.mass);
new GameObject().AddComponent<hack>().gameObject.SendMessage("OnClick", null);
Console.WriteLine(Application.loadedLevelName);
var screen = new GameObject().AddComponent<zagr>();
var bar = screen.missionLoadingProgressBar = new GameObject().AddComponent<UISlider>();
screen.StartLev("level9");
// Steps 0.25 s frames until the slider's object is deactivated, printing the slider value after
// each frame.
while (bar.gameObject.activeSelf){
	MonoBehaviour.RunFrame(0.25f);
	Console.WriteLine(bar.sliderValue);
}
Console.WriteLine(Application.loadedLevelName);
Console.WriteLine((bool)new GameObject().AddComponent<fari>().gameObject);
