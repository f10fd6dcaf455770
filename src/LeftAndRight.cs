/*
 * Moves between five page objects by hiding one and showing its neighbour, so public methods can
 * serve as button handlers; two others open external profile links. Pages are addressed by fixed
 * indices 0 to 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class LeftAndRight : MonoBehaviour
{
    /// <summary>
    /// Needs five assigned entries, since every method uses fixed indices and a null slot throws
    /// when called.
    /// </summary>
    public GameObject[] MainPage = new GameObject[5];

    public void LeftRoom()
    {
        MainPage[4].SetActive(false);
        MainPage[3].SetActive(true);
    }
    public void RightCompany()
    {
        MainPage[3].SetActive(false);
        MainPage[4].SetActive(true);
    }
    public void LeftShop()
    {
        MainPage[3].SetActive(false);
        MainPage[2].SetActive(true);
    }
    public void RightRoom()
    {
        MainPage[2].SetActive(false);
        MainPage[3].SetActive(true);
    }
    public void LeftHome()
    {
        MainPage[2].SetActive(false);
        MainPage[1].SetActive(true);
    }
    public void RightShop()
    {
        MainPage[1].SetActive(false);
        MainPage[2].SetActive(true);
    }
    public void LeftStory()
    {
        MainPage[1].SetActive(false);
        MainPage[0].SetActive(true);
    }
    public void RightHome()
    {
        MainPage[0].SetActive(false);
        MainPage[1].SetActive(true);
    }
    /// <summary>
    /// Jumps from page 0 straight to page 2, skipping page 1.
    /// </summary>
    public void Part1BuyHouse1()
    {
        MainPage[0].SetActive(false);
        MainPage[2].SetActive(true);
    }
    public void INST()
    {
        // Hands the link to the platform to open outside the game.
        Application.OpenURL("https://www.instagram.com/example_studio");
    }
    public void VK()
    {
        Application.OpenURL("https://vk.com/examplestudio");
    }
}
