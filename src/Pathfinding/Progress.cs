/*
 * Pairs a progress value with a text label, and can rescale it into a sub-range so nested steps
 * report within a larger task.
 */
namespace Pathfinding
{
    public struct Progress 
    {
    	public readonly float progress;
    	public readonly string description;
    
    	public Progress MapTo(float min, float max, string prefix = null)
    	{
    		// Mathf.Lerp clamps progress to 0..1, so 0.5 mapped into 0.2..0.6 gives 0.4; a null
    		// prefix adds nothing.
    		return new Progress(UnityEngine.Mathf.Lerp(min, max, progress), prefix + description);
    	}
    
    	public Progress(float progress, string description)
    	{
    		this.progress = progress;
    		this.description = description;
    	}
    
    	public override string ToString()
    	{
    		return (progress.ToString("0.0") + " " + description);
    	}
    }
}
