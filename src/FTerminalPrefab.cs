/*
 * Holds the terminal screen's UI references and exposes three touch handlers. Each handler
 * forwards with no arguments to ActionsF.terminal: callEnter, openEnergie or openAdn.
 */
using UnityEngine;
using UnityEngine.UI;
public class FTerminalPrefab : FContentPrefab
{
    [Header("Ecran")]
    public Text aff;
    public Text explication;
    public InputField commandes;
    public GameObject inputMobile;

    public GameObject energie;
    public GameObject adn;
    public Image barre1;
    public Image barre2;
    public Text dernierecmd;
    public GameObject fleche;

    public void touchInputEnter()
    {
        ActionsF.terminal.callEnter();
    }


    public void touchInputEnergie()
    {
        ActionsF.terminal.openEnergie();
    }

    public void touchInputAdn()
    {
        ActionsF.terminal.openAdn();
    }
}
