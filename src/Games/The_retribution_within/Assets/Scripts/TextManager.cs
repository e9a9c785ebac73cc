/*
 * Publishes the last-awakened TextManager statically along with its container object.
 */
using UnityEngine;

public class TextManager : MonoBehaviour
{
    public static TextManager Instance;
    public GameObject container;

    void Awake()
    {
        Instance = this;
    }
}
