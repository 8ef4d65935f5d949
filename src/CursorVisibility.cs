using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;


/// <summary>
/// Static helper; Check must be called again whenever one of the tested states changes, since
/// nothing here watches for changes.
/// </summary>
public class CursorVisibility : MonoBehaviour 
{

    /// <summary>
    /// Check if the cursor has to be visible
    /// </summary>
    public static void Check()
    {

        //Check if the camera is looking at a viewScreen or should not move.
    	if (SceneManager.GetActiveScene().name == "GameScene" || QuickTest.instance != null)
    	{
            
            if (VarG.useInterfaceCam)
            {
                makeVisible();
                return;
            }
        
            // Checks are ordered and each frees the cursor and returns, so the first condition
            // that holds wins and the lock below runs only when none holds.
            if (GameScene.Instance && GameScene.Instance.menuPause.gameObject.activeInHierarchy)
            {
                makeVisible();
                return;
            }

            //if the "impossible" popup is displayed in the real world.
            if (RealWorldStage.instance && RealWorldCanvas.instance.popupImpossible.activated)
            {
                makeVisible();
                return;
            }

            //if the pda/camera is displayed
            if (RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.nothing)
            {
                makeVisible();
                return;
            }

            //if the player is not walking (like if a viewScreen displays something).
            if (!RealPlayerParameters.instance.fpsController.enabled)
            {
                makeVisible();
                return;
            }
            
            //make the cursor invisible
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // The on-screen pointer replaces the hidden system cursor while walking in first
            // person.
            RealWorldCanvas.instance.canvasPointer.SetActive(true);
        }
        else
        {
            makeVisible();
        }
    }

    

    /// <summary>
    /// Make visible the cursor because we are in the new 2D interface
    /// </summary>
    static void makeVisible() 
    {
        //make the cursor visible
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            if (VarG.isFl)
            {
                // Hotspot at zero puts the click point at the texture's top-left corner.
                Cursor.SetCursor(GameScene.cursorTextureDefault_Orange, Vector2.zero, CursorMode.Auto);
            }
            // The on-screen pointer is hidden whenever the real cursor is shown in GameScene, so
            // both are never displayed together there.
            RealWorldCanvas.instance.canvasPointer.SetActive(false);
        }
    }
}
