/*
 * Adds real elapsed time to progressTime on each Update call through the shared instance, ignoring
 * Time.timeScale. Because lastFrameTime starts at 0, the first call adds all the time since
 * startup.
 */
using UnityEngine;

public class EscapeTimeScaleAnimationManager
{

	public bool escapeTimeScale = false;
    private static EscapeTimeScaleAnimationManager instance = new EscapeTimeScaleAnimationManager();
    
    public static EscapeTimeScaleAnimationManager Instance
    {
        get{ return instance;}
    }
	
	float curTime = 0;
	float lastFrameTime = 0;

	public float progressTime = 0;
	
	public void Update()
	{
		curTime = Time.realtimeSinceStartup;

		float deltaTime = curTime - lastFrameTime;
		lastFrameTime = curTime;

		progressTime += deltaTime;
	}
}
