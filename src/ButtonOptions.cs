using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class ButtonOptions : MonoBehaviour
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
    /// <summary>
    /// The click starts before loading. "OptionsMenu" must match a scene in the build.
    /// </summary>
    private void OnPointerDown(PointerEventData eventData)
    {
        audioSource.Play();
        SceneManager.LoadScene("OptionsMenu");
    }
}
