/*
 * Data asset holding a potion's cost and health amount, with no behaviour.
 */
using UnityEngine;

public class Potions : ScriptableObject
{

    public int cost;
    public int HealthToAdd;
}
