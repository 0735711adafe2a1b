/*
 * On a pointer press, plays the attached AudioSource and loads the OptionsMenu scene right away.
 * Awake must run first so that the AudioSource has been fetched.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class ButtonOptions : MonoBehaviour, IPointerDownHandler
{

    private AudioSource audioSource;

    public void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

    private void OptionsScene()
    {
        SceneManager.LoadScene("OptionsMenu");
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        audioSource.Play();
        SceneManager.LoadScene("OptionsMenu");
    }
}
