/*
 * Exposes the last-awakened FlowManager statically and activates the quest object passed to
 * TriggerQuest.
 */
using UnityEngine;

public class FlowManager : MonoBehaviour
{
    public static FlowManager instance;
    public GameObject MainQuest;

    void Awake()
    {
        instance = this;
    }

    public void TriggerQuest(GameObject quest)
    {
        quest.SetActive(true);
    }
}
