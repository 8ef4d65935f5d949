/*
 * Runs a television window that shows a scrolling headline and a picture. Each updateTXT call
 * rebuilds the distinct attack types of non-recyclable towers, keeps any weather or meteor entries
 * already listed, and sets a day, night or cold background from the fictional hour. With no types,
 * the headline shows trivia that is redrawn at random on every second such call. Otherwise it
 * cycles through the types under a special-edition banner. Picture changes collapse the image
 * vertically with DOTween, and aff swaps the sprite and regrows it. Initialisation must run first
 * because it binds graph.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;


public class ActionsTelevision : ActionsF
{
    public FTelevisionPrefab graph;
    public int currentInfo;
    /// <summary>
    /// Zero means the next update with no tower infos draws a new trivia. Any other value is
    /// counted down instead.
    /// </summary>
    private int waitForNextTrivia = 1;
    List<string> triviaList = new List<string>();
    int triviaID;
    public List<TowerTypeAttack> listeNewInfos = new List<TowerTypeAttack>();
    public List<TowerTypeAttack> listeInfos = new List<TowerTypeAttack>();

    public ActionsTelevision(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
     

        graph = fenetreGameObject.GetComponent<FTelevisionPrefab>();
        // Resets the cycling state so a reopened window starts on the first trivia with empty
        // lists.
        listeNewInfos.Clear(); listeInfos.Clear(); currentInfo = 0; triviaID = 0;
        triviaList.Clear();
        triviaList.AddMany(new[] { "Classic", "Paco", "Canteen", "Pills", "Journal", "Foot", "Weather", "Money", "Concert", "Firemen", "Police", "Phones", "Forest", "Food", "TrainStation", "Hospital", "Bus", "SwimmingPool", "Space", "Streets" });
    }

    public override void OnOpenStarted()
    {
        // Forcing zero makes the updateTXT call below draw a fresh trivia at once.
        waitForNextTrivia = 0;
        actualiserChaine();
       
        // The banner is made active only while its label is set, then hidden again. updateTXT
        // shows it only when tower infos exist.
        graph.BandeauEditionSpeciale.SetActive(true);
        graph.TXTeditionSpeciale.text = MSG.GetWord("editionSpeciale").ToUpper();
        graph.BandeauEditionSpeciale.SetActive(false);

        updateTXT();
    }

    //██████ FCT GÉNÉRIQUE ████████████████████████████████████████████#
    public void updateTXT()
    {
        actualiserChaine();
        if (listeInfos.Count == 0)
        {
            currentInfo = 0;
            if (waitForNextTrivia == 0)
            {
                // The integer Random.Range excludes its upper bound, so 20 entries give an index
                // from 0 to 19.
                triviaID = Random.Range(0, triviaList.Count);
                waitForNextTrivia = 1;
            }
            else
                waitForNextTrivia -= 1;

            string triviaText = triviaList[triviaID];
            graph.txtBandeau1.text = " // " + MSG.GetWord("tv" + triviaText).ToUpper() + " ";
            graph.BandeauEditionSpeciale.SetActive(false);
            if (triviaText == string.Empty)
            {
                graph.imageInfo.sprite = graph.ImagesInfo[0];
            }
            else if (VarG.cipherEasterEgg)
            {
                foreach (Sprite sp in graph.ImagesInfoCipher)
                {
                    // A new number from 0 to 5 is drawn for each sprite compared, so which cipher
                    // image matches changes from call to call.
                    if (sp.name == "tvImgInfo_Cipher" + Random.Range(0, 6))
                    {
                        // Shrinks the picture to zero height over 0.3 s; aff then sets the sprite
                        // and grows it back.
                        graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(() => aff(sp));
                        break;
                    }
                }
            }
            else
            {
                foreach (Sprite sp in graph.ImagesInfo)
                {
                    if (sp.name == "tvImgInfo_" + triviaText)
                    {
                        // An already shown picture is not collapsed and regrown.
                        if (graph.imageInfo.sprite != sp)
                        {
                            graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(() => aff(sp));
                        }
                        break;
                    }
                }
            }
        }
        else
        {
            // The index moves before the wrap check. With three infos and currentInfo at 0, the
            // first headline shown is index 1. From 2, the next step wraps to 0.
            currentInfo += 1;
            graph.BandeauEditionSpeciale.SetActive(true);
            if (currentInfo >= listeInfos.Count) { currentInfo = 0; }
            graph.txtBandeau1.text = " // " + MSG.GetWord("tv" + listeInfos[currentInfo].ToString()).ToUpper() + " ";
            foreach (Sprite sp in graph.ImagesInfo)
            {
                if (sp.name == "tvImgInfo_" + listeInfos[currentInfo].ToString())
                {
                    if (graph.imageInfo.sprite != sp)
                    {
                        graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(() => aff(sp));
                    }
                    break;
                }
            }
        }
    }
    //█████████ TEXTE À SET
    public void correspondanceTXT()
    {
        // Copies the current headline into the second label, leaving the timing to the caller.
        graph.txtBandeau0.text = graph.txtBandeau1.text;
    }
    //_____________________________

    public void aff(Sprite sp)
    {
        graph.imageInfo.sprite = sp;
        graph.imageInfoEnsemble.transform.DOScaleY(1, 0.5f);
    }

    //FUSION TOUR DES DONNÉS
    private void actualiserChaine()
    {
        listeNewInfos.Clear();

        foreach (AttaqueTour actualTower in AttaqueTour.liste)
        {
            if (!actualTower.recyclable)
            {
                listeNewInfos.Add(actualTower.typeAttaque);
            }
        }
        // WeatherDisaster and Meteore stay listed without a live tower once they appear, until
        // RazALL clears listeInfos.
        foreach (TowerTypeAttack oldTowerType in listeInfos)
        {
            if (oldTowerType == TowerTypeAttack.WeatherDisaster || oldTowerType == TowerTypeAttack.Meteore)
            {
                listeNewInfos.Add(oldTowerType);
            }
        }
        listeInfos.Clear();

        // Removes duplicates and keeps the order in which each type is first seen.
        foreach (TowerTypeAttack towerType in listeNewInfos)
        {
            if (!listeInfos.Contains(towerType))
            {
                listeInfos.Add(towerType);
            }
        }

        if (listeInfos.Contains(TowerTypeAttack.WeatherDisaster))
        {
            // Hours 21 to 23 and 0 to 5 count as night. Hour 20 still counts as day.
            if (VarG.fictionalTime.Hour > 20 || VarG.fictionalTime.Hour < 6)  { graph.mainBG.sprite = graph.bgNightCold; }
            else { graph.mainBG.sprite = graph.bgDayCold; }
        }
        else if (VarG.fictionalTime.Hour > 20 || VarG.fictionalTime.Hour < 6) { graph.mainBG.sprite = graph.bgNight; }
        else { graph.mainBG.sprite = graph.bgDay; }
    }

    public void RazALL()
    {
        // Clears every list and counter. A zero waitForNextTrivia makes the next empty update draw
        // a new trivia.
        listeNewInfos.Clear(); listeInfos.Clear(); currentInfo = 0; waitForNextTrivia = 0; triviaID = 0;
        graph.txtBandeau0.text = string.Empty;
        graph.txtBandeau1.text = string.Empty;
        graph.imageInfo.sprite = graph.ImagesInfo[0];
        graph.BandeauEditionSpeciale.SetActive(false);
    }


}
