/*
 * Shows one boss's name and its chance value as a percentage and a fill bar. Awake picks the label
 * from bossType, then calls UpdateValues with zeros. UpdateValues takes the count for this
 * widget's boss, dims the widget when that boss cannot spawn, and shows the count against a scale
 * of six.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossChancesWidget : MonoBehaviour
{
    public BossType bossType;

    //UI
    public CanvasGroup canvasGroup;
    public Text nameField;
    public Text chancesValueField;
    public Image chancesValueFill;

    public void Awake()
    {
        switch (bossType)
        {
            case BossType.xanafiedLw:
                nameField.text = "Xana.Lw";
                break;

            case BossType.meduse:
                nameField.text = "Meduse";
                break;

            case BossType.gardien:
                nameField.text = "Guardian";
                break;

            case BossType.clonePolymorphe:
                nameField.text = "Polyclone";
                break;
        }

        UpdateValues(0, 0, 0, 0);
    }

    /// <summary>
    /// True fades the whole group to 30% opacity and false restores full opacity; no color changes
    /// here.
    /// </summary>
    public void SetRed(bool onOff)
    {
        if (onOff)
            canvasGroup.alpha = 0.3f;
        else
            canvasGroup.alpha = 1f;
    }

    //display cap chances value percentage
    public void UpdateValueContinue(int a)
    {
        // The count is read out of six, for example 3 gives 50% and 7 gives 116.67, which is
        // clamped to 100%.
        chancesValueField.text = Mathf.Clamp(Mathf.Floor((a / (float)(6)) * 100), 0, 100).ToString() + "%";
        chancesValueFill.fillAmount = a / (float)(6);
    }

    //How much % of chance we have to get harassed
    public void UpdateValues(int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe)
    {
        // Before scene setup ends this does nothing, so the zero call from Awake can be skipped.
        if (!GameScene.initEnd)
            return;

        switch (bossType)
        {
            // Boss types not listed leave the widget unchanged.
            default:
                break;

            case BossType.xanafiedLw:
                // The spawn check is negated, so the widget dims when this boss cannot appear.
                SetRed(!LyokoGuerrierUtilities.CouldVirtXanafiedLW());
                UpdateValueContinue(_chancesXanafiedLw);
                break;

            case BossType.meduse:
                SetRed(!VarG.meduseFonction.CouldSpawn());
                UpdateValueContinue(_chancesMeduse);
                break;

            case BossType.gardien:
                SetRed(!VarG.gardienFonction.CouldSpawn());
                UpdateValueContinue(_chancesGardien);
                break;

            case BossType.clonePolymorphe:
                SetRed(!Xana.CouldSpawnPolyClone());
                UpdateValueContinue(_chancesClonePolymorphe);
                break;
        }
    }
}
