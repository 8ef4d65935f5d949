/*
 * Unity UI panel tied to one warrior: Setup stores the given LyokoGuerrier and writes its nom
 * field into the title text.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossChancesPanelLw : MonoBehaviour
{

    public BossChancesWidget[] widgets;

    public LyokoGuerrier LGuerrier;
    public Text title;

    public void Setup(LyokoGuerrier _LGuerrier) 
    {
        // Call Setup before any code reads LGuerrier; the title is copied once and does not update
        // if nom changes later.
        LGuerrier = _LGuerrier;
        title.text = _LGuerrier.nom;
    }

    public static void UpdateAll(LyokoGuerrier _LGuerrier, int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe) 
    {
    }
    public void UpdateWidgets(int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe) 
    {
    }
}
