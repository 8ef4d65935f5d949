/*
 * Each frame, shows who blocks the current phone call and lets an accepted imitated voice free it.
 * Update refreshes the blocker's portrait, name and reason. While the voice passes the checks and
 * readyTofree is set, it raises liberationProgress, shows the gauge and plays a periodic blip. At
 * 1 it calls mVoix(false, false) and Debloquer, and without a call or blocker the panel
 * deactivates itself.
 */
using UnityEngine;
using UnityEngine.UI;
public class PhoneLiberation:MonoBehaviour
{

    public Image jauge;
    public Text blocageTXT;
    public Text liberationTXT;
    public GameObject blocJaugeTxt;
    public Text blocageInfoTXT;
    public Image portrait;
    public Image portraitAdd;

    /// <summary>
    /// Counts frames since the last blip: the sound plays once the count has reached 5 and then
    /// resets, so one blip every sixth progressing frame.
    /// </summary>
    uint multiNext;

    /// <summary>
    /// Appended to the blocker's name to pick its sprite; blockers with uniqueCostume ignore it and
    /// always use S3.
    /// </summary>
    string suffix = "S3";
    void Start()
    {
        blocJaugeTxt.SetActive(false);
        blocageInfoTXT.gameObject.SetActive(true);
        blocageInfoTXT.text = MSG.GetWord("blocageInfo");
        // Read only in Start, so a later costume change does not alter the suffix.
        if (LyokoGuerrier.costumeID == 1)
        {
            suffix = "S4";
        }
        liberationTXT.text = MSG.GetWord("liberation") + "...";
    }
    void Update()
    {
        if ((ActionsF.telephone.appelLG != null) && (ActionsF.telephone.appelLG.getBloqueur() != null))
        {
            if (ActionsF.telephone.appelLG.getBloqueur().uniqueCostume)
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + "S3", true);
            }
            else
            {
                portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
                portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.getBloqueur().nom + suffix, true);
            }

            blocageTXT.text = MSG.GetWord("blocageInfoBase") + "\n" + ActionsF.telephone.appelLG.getBloqueur().nomTraduit + "\n<size=13>[" + ActionsF.telephone.appelLG.getBloqueur().raisonBlocage + "]</size>";
            //Check la voix
            if (ActionsF.telephone.imitationVoix != null)
            {
                bool cond = false;//Droit d'accès

                if (ActionsF.telephone.appelLG.getBloqueur().isAcontreVoix(ActionsF.telephone.imitationVoix))
                {
                    // The voice must also match the called character: dunbar only for william,
                    // stern for ulrich, dellarobbia for odd, ishiyama for yumi.
                    cond = true;
                    //Vérif que c'est le bonne voix je crois
                    if (ActionsF.telephone.imitationVoix == VoixAppel.dunbar && ActionsF.telephone.appelLG != VarG.william)
                    { cond = false; }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.stern && ActionsF.telephone.appelLG != VarG.ulrich)
                    { cond = false; }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.dellarobbia && ActionsF.telephone.appelLG != VarG.odd)
                    { cond = false; }
                    if (ActionsF.telephone.imitationVoix == VoixAppel.ishiyama && ActionsF.telephone.appelLG != VarG.yumi)
                    { cond = false; }
                    if (cond && ActionsF.telephone.readyTofree)
                    {
                        // About ten seconds of access take progress from 0 to 1; at 60 fps each
                        // frame adds about 0.0017.
                        ActionsF.telephone.appelLG.liberationProgress += ((Time.deltaTime) / 10);
                        if (multiNext >= 5)
                        { 
                            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneLiberateBlip);
                            multiNext = 0;
                        }
                        else
                        {
                            multiNext++;
                        }
                        blocJaugeTxt.SetActive(true);
                        blocageInfoTXT.gameObject.SetActive(false);
                        if (ActionsF.telephone.appelLG.liberationProgress >= 1f)
                        {

                            ActionsF.telephone.mVoix(false, false);

                        }
                    }
                }
            }
            else
            {
                // An imitated voice that fails the checks leaves the gauge and info text as they
                // were.
                blocJaugeTxt.SetActive(false);
                blocageInfoTXT.gameObject.SetActive(true);
            }
            // Checked outside the voice branch, so a call already at 1 is unlocked even when no
            // voice is set.
            if(ActionsF.telephone.appelLG.liberationProgress>= 1f)
            {
                ActionsF.telephone.appelLG.Debloquer();
            }
        }
        else{
                        // Once inactive, isActiveAndEnabled is false, so the gauge fill below is
                        // skipped this frame.
                        this.gameObject.SetActive(false);
        }if(isActiveAndEnabled && ActionsF.telephone.appelLG!=null)
        jauge.fillAmount = ActionsF.telephone.appelLG.liberationProgress;
    }
}
