/*
 * A static death flag, set by the example and tests before AdScript updates.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour
{
    public static bool isDead;
}
