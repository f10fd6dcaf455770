/*
 * Shows or hides the assigned Menu object by toggling its active state.
 */
using UnityEngine;

public class OpenShop : MonoBehaviour
{
    public GameObject Menu;
    public void OpenMenu()
    {
        Menu.SetActive(true);
    }

    public void ExitMenu()
    {
        Menu.SetActive(false);
    }
}
