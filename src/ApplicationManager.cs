/*
 * Ends the running player via Application.Quit; each of the eleven public parameterless methods
 * does only that, so any can be wired as a UI event target.
 */
using UnityEngine;

public class ApplicationManager : MonoBehaviour
{
    public void QuitGame()
    {
        // Ignored when playing in the Unity editor; only a built player closes.
        Application.Quit();
    }

    public void ExitGame()
    {
        Application.Quit();
    }

    public void QuitApplication()
    {
        Application.Quit();
    }

    public void ExitApplication()
    {
        Application.Quit();
    }

    public void CloseGame()
    {
        Application.Quit();
    }

    public void Quit()
    {
        Application.Quit();
    }

    public void CloseApplication()
    {
        Application.Quit();
    }

    public void Exit()
    {
        Application.Quit();
    }

    public void OnQuitButton()
    {
        Application.Quit();
    }

    public void OnExitButton()
    {
        Application.Quit();
    }
    
    public void OnCloseButton()
    {
        Application.Quit();
    }
}
