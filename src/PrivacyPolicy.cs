/*
 * Toggles a privacy-policy panel: opening it shows the scroll view and close button and hides the
 * privacy button, and closing it does the reverse.
 */
using UnityEngine;
using UnityEngine.UI;


public class privacypolicy : MonoBehaviour
{

    public GameObject scrollview;
    public GameObject privacyButton;
    public GameObject crossButton;

    void Start()
    {
    }



    public void OnExitButtonClicked()
    {



        scrollview.SetActive(false);
        privacyButton.SetActive(true);
        crossButton.SetActive(false);

    }
    public void OnPrivacyButtonClicked()
    {
        scrollview.SetActive(true);
        crossButton.SetActive(true);
        privacyButton.SetActive(false);


    }
}
