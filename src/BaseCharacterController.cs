/*
 * Holds a character's health; GetDamage subtracts the amount with no lower bound.
 */
using UnityEngine;

public class BaseCharacterController : MonoBehaviour
{
    public int health;

    public void GetDamage(int i)
    { health -= i; }
}
