/*
 * Runs a countdown display that keeps hours, minutes, seconds and hundredths in one Vector4 and
 * writes them to UI Text. SetTimer loads a total in seconds and resets the fractional parts. Each
 * decrement call either drains hundredths by frame time through UpdateZ or borrows from the next
 * larger unit, and calls endAll once every unit is zero. AfterManualDecrement reloads whole units
 * from a new total but keeps the hundredths running. Every path ends in UpdateText, which also
 * fades the audio near the end.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class Countdown : MonoBehaviour
{

    /// <summary>
    /// w holds hours, x minutes, y seconds and z hundredths (0–99).
    /// </summary>
    public Vector4 timer = Vector3.zero;
    /// <summary>
    /// Steps down by 3 on each UpdateZ and wraps to 99 once below 3; it appears only in the default
    /// text format.
    /// </summary>
    private float nanosecondes;
    public int blueSec;
    public Text timerField;
    public Text blueTimerField;
    public AudioSource audioSource;
    public Animator animator;
    public Animator animatorBarre;
    public Animator animatorIdeogrammes;
    public bool displayLessThan60s;
    public bool displayHours;
    public ActionsF linkedActionF;


	public void SetTimer(float sec, bool isEND=false, ActionsF _actionLinked = null)
	{
		if(_actionLinked!=null){
			linkedActionF = _actionLinked;
		}
        nanosecondes = 0;
        // Example: 3725 s gives w=1, x=2, y=5.
        timer.w = Mathf.FloorToInt(sec / 3600);   //HOURS 
        timer.x = Mathf.FloorToInt((sec % 3600) / 60);  //MINUTES
        timer.y = Mathf.FloorToInt(sec % 60);           //SECONDS
        timer.z = 0;

        blueSec = 0;

        //manage transition 
        if(!RAZ.restarting && gameObject.activeInHierarchy){
            if( animatorIdeogrammes && 
                animatorIdeogrammes.runtimeAnimatorController ){
                animatorIdeogrammes.Play("ideogrammes_idle");
            }       
            if( animatorBarre && 
                animatorBarre.runtimeAnimatorController ){
                animatorBarre.Play("crbBARRE_idle");
            }    
            if(isEND){          
                if( animator && 
                    animator.runtimeAnimatorController ){
                    animator.Play("crbTXT_end");
                }
            }else if(timer.w == 0 && timer.x == 0 && timer.y == 0){
                if( animator && 
                    animator.runtimeAnimatorController ){
                    animator.Play("crbTXT_idle");
                }
            }
            UpdateText();
        }
	}

	public void AfterManualDecrement(int totalSec)
	{

        // A negative total gives negative remainders in C#, so the clamps turn it into 0.
        timer.w = Mathf.Clamp(Mathf.FloorToInt(totalSec / 3600), 0, 999);    //HOURS 
        timer.x = Mathf.Clamp(Mathf.FloorToInt((totalSec % 3600) / 60), 0, 59);  //MINUTES
        timer.y = Mathf.Clamp(Mathf.FloorToInt(totalSec % 60), 0, 59);           //SECONDS
        
        // Exhausted hundredths restart at 99; otherwise they keep draining from their current
        // value.
        if(timer.z <= 0){
            timer.z = 99;
        }else{
            UpdateZ();
        }
        UpdateText();
	}
	
	
	public void decrement()
	{
        // Whole units change only when z reaches 0. Example: 0:01:00:00 becomes 0:00:59:99.
        if (timer.z <= 0)
        {
            if (timer.y <= 0)
            {
                if (timer.x <= 0)
                {
                    if (timer.w <= 0)
                    {
                        // Mutes the audio, zeroes the timer and plays the end animation.
                        endAll(true, true);
                    }
                    else
                    {
                        timer.w -= 1;
                        timer.x = 59;
                        timer.y = 59;
                        timer.z = 99;
                    }
                }
                else
                {
                    timer.x -= 1;
                    timer.y = 59;
                    timer.z = 99;
                }
            }
            else
            {
                timer.y -= 1;
                timer.z = 99;
            }
        }
        else
        {
            UpdateZ();
        }
        UpdateText();
	}
	
	
	
	
	private void UpdateZ()
	{
        // At 60 fps each call removes about 1.67 hundredths, so z drains in roughly one second.
        timer.z -= 100 * Time.deltaTime;
        timer.z = Mathf.Clamp(timer.z, 0, 99);

        if (nanosecondes >= 3)
        {
            nanosecondes -= 3;
        }
        else
        {
            nanosecondes = 99;
        }
        // Produces a six-digit value for the second text field.
        blueSec = Random.Range(100000, 400001);

        if ( linkedActionF !=null && linkedActionF.isVisible() && audioSource != null)
        {
            audioSource.mute = false;
        }

    }
	
	
	public void UpdateText()
	{
        // Runs on every UpdateText, so the 3-second fade to 0.35 volume restarts on each call
        // during the last 10 seconds.
        if(timer.w == 0 && timer.x == 0 && timer.y <= 10 && audioSource != null && audioSource!= null)
        {
            //pulsation -> DOFade vers plus sourd 

            audioSource.DOFade(.35f,3);
        }
        //@dispHour
        if (displayHours)
        {
            timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.w), Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99));
        }
        else    
        if (displayLessThan60s)
        {
            timerField.text = string.Format("{0:00}:{1:00}", Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99));
        }
        else
        {
            // Omits hours.
            timerField.text = string.Format("{0:00}:{1:00}:{2:00}:{3:00}", Mathf.FloorToInt(timer.x), Mathf.FloorToInt(timer.y), Mathf.Clamp(Mathf.FloorToInt(timer.z), 0, 99),   Mathf.FloorToInt(nanosecondes));
        }
        
        //@BlueCode
        if (blueTimerField == null)
        {
            return;
        }
        if (blueSec == 0)
        {
            blueTimerField.text = "0.00"; //show invisible => so not noizy at ini
        }
        else
        {
            // Shows the first four digits, a dot and the sixth digit. Example: 123456 gives
            // "1234.6".
            blueTimerField.text = blueSec.ToString().Substring(0, 4) + "." + blueSec.ToString().Substring(5, 1);
        }
	}
	
	
	
	public void endAll(bool isEND = false, bool forceTo0 = true)
	{
        if (audioSource!=null)
        {
            //coupé le fade In
            audioSource.DOFade(0, .5f);
            // Mutes at once, so the fade started above is not heard.
            audioSource.mute = true;
        }

        if (forceTo0)
        {
            // Goes through SetTimer, which also resets blueSec and plays the end or idle
            // animation.
            SetTimer(0f, isEND);
        }
        UpdateText();
	}
		
	
	/// <summary>
	/// Unlike SetTimer, this does not check for a runtimeAnimatorController before calling Play.
	/// </summary>
	public void startTimerAnm()
	{
        //***ANIM
        if( animator ){
            animator.Play("crbTXT_run");
        }
        if( animatorIdeogrammes ){
            animatorIdeogrammes.Play("ideogrammes_run");
        }     
        if( animatorBarre ){
            animatorBarre.Play("crbBARRE_run");
        }      
	}

}//END
