/*
 * Holds eleven public UI Text references, set in the Unity Inspector; the class has no methods, so
 * their content comes from the scene or other code.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuCredits : MonoBehaviour {

    public Text createdBy;
    public Text basedOn;
    public Text productionTime;
    public Text testers;
    public Text leadTester;
    public Text thanksTranslators;
    public Text thanksAnonymous;
    public Text thanksSpecial;
    public Text thanksSpecialContent;
    public Text voiceBy;
    public Text pressKeyToSkip;

}
