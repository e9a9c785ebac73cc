/*
 * Data asset holding four integer combat values, with no behaviour.
 */
using UnityEngine;

public class Stats : ScriptableObject
{

    public int attackDamage;
    public int health;
    public int Defense;
    public int speed;

}
