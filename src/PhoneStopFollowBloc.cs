/*
 * Fills the stop-follow label with its localized word once when started.
 */
using UnityEngine;
using UnityEngine.UI;
public class PhoneStopFollowBloc:MonoBehaviour
{
    public Text stopFollow;
    public PhoneFollowerButton buttonStopFollow;
    void Start()
    {
        stopFollow.text = MSG.GetWord("stopFollow");
    }
}
