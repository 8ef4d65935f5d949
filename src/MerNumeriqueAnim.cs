/// <summary>
/// Scrolls three texture offsets on one renderer's material forever, each toward its own target
/// over its own duration, starting when the component first runs; Update does nothing.
/// </summary>
public class MerNumeriqueAnim : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Must be assigned before Start runs; reading its material gives this renderer its own
    /// material instance.
    /// </summary>
    public UnityEngine.MeshRenderer meshRenderer;

    // Update is called once per frame
    private void Update()
    {
    }

    // Start is called before the first frame update
    private void Start()
    {
        // Moves the _MainTex offset linearly to (1, 1) over 11 seconds, then restarts from the
        // start value forever (-1 loops).
        DG.Tweening.TweenSettingsExtensions.SetEase < DG.Tweening.Tweener > (DG.Tweening.TweenSettingsExtensions.SetLoops < DG.Tweening.Tweener > (DG.Tweening.ShortcutExtensions.DOOffset(meshRenderer.material, new UnityEngine.Vector2(1.0f, 1.0f), "_MainTex", 11.0f), -1, DG.Tweening.LoopType.Restart), DG.Tweening.Ease.Linear);
        // The different targets and durations keep the layers drifting out of step.
        DG.Tweening.TweenSettingsExtensions.SetEase < DG.Tweening.Tweener > (DG.Tweening.TweenSettingsExtensions.SetLoops < DG.Tweening.Tweener > (DG.Tweening.ShortcutExtensions.DOOffset(meshRenderer.material, new UnityEngine.Vector2(1.1f, 1.2f), "_MainTex2", 10.0f), -1, DG.Tweening.LoopType.Restart), DG.Tweening.Ease.Linear);
        DG.Tweening.TweenSettingsExtensions.SetEase < DG.Tweening.Tweener > (DG.Tweening.TweenSettingsExtensions.SetLoops < DG.Tweening.Tweener > (DG.Tweening.ShortcutExtensions.DOOffset(meshRenderer.material, new UnityEngine.Vector2(1.3f, 1.4f), "_MainTex3", 9.0f), -1, DG.Tweening.LoopType.Restart), DG.Tweening.Ease.Linear);
    }
}
