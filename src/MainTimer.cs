/*
 * Counts scaled frame time toward the speed threshold and reports each crossing when polled; a new
 * timer is not running, so Start must be called first.
 */
using UnityEngine;


public class MainTimer
{

    private bool Running;
    private bool Paused;
    private bool Stopped;

    public float count;
    public float speed;

    public bool incrementReach()
    {
        // A speed of 999, the constructor default, disables counting.
        if (!this.Paused && !this.Stopped && this.Running && this.speed != 999f)
        {
            this.count += Time.deltaTime * Time.timeScale;

            // Overshoot is dropped: with speed 0.5, count 0.48 plus a 0.03 step gives 0.51,
            // returns true and restarts at 0.
            if (this.count >= this.speed)
            {
                this.count = 0;
                return true;
            }
            return false;
        }
        return false;
    }

    public void setSpeed(float a)
    {
        this.speed = a;
    }

    public bool IsPaused()
    {

        return Paused;
    }

    public void UnPause()
    {
        // After Stop, Pause and UnPause do nothing until Start or Reset.
        if (this.Stopped == false)
        {
            this.Paused = false;
            this.Running = true;
        }
    }

    public MainTimer(float SPEED = 999f)
    {
        this.speed = SPEED;
    }

    public void Start()
    {
        this.Running = true;
        this.Paused = false;
        this.Stopped = false;
    }

    public bool IsRunning()
    {
        return Running;
    }

    public void Stop()
    {
        this.Running = false;
        this.Paused = false;
        this.Stopped = true;
        this.count = 0;
    }

    public void Pause()
    {
        if (this.Stopped == false)
        {
            this.Paused = true;
            this.Running = false;
        }
    }

    public void Reset()
    {
        // Stop clears count, so the cycle restarts from zero.
        this.Stop();
        this.Start();
    }
}
