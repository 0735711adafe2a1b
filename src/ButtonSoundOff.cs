using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonSoundOff : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    private AudioSource audioSource;

    public bool pulsado = false;

    public void Awake()
    {
        audioSource = GetComponent<AudioSource>();

    }
    public void OnPointerDown(PointerEventData eventData)
    {
        pulsado = true;
        audioSource.ignoreListenerVolume = true;
        audioSource.Play();
        // Mutes all audio but this click. OnPointerUp only clears pulsado, so the volume stays 0 after release.
        AudioListener.volume = 0;
        
    }
    public void OnPointerUp(PointerEventData eventData)
    {
        pulsado = false;
    }
}
