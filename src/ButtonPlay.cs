/*
 * On a pointer press, plays the attached AudioSource and loads the Game scene right away. Awake
 * must run first so that the AudioSource has been fetched.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public class ButtonPlay : MonoBehaviour, IPointerDownHandler
{

    private AudioSource audioSource;

    public void Awake()
    {
        audioSource = GetComponent<AudioSource>();
    }

    private void GameScene()
    {        
        SceneManager.LoadScene("Game");
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        audioSource.Play();
        SceneManager.LoadScene("Game");
    }
}
