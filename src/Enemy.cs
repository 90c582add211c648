/*
 * Keeps an enemy's health and a list of transforms it targets.
 */
using System.Collections.Generic;
using UnityEngine;

public class Enemy : MonoBehaviour
{
    public enum Types
    { Melee, Ranged }
    public int health;
    public List<Transform> targets = new List<Transform>();

    /// <summary>
    /// No duplicate check; TargetExit removes only one matching entry.
    /// </summary>
    public void TargetEnter(Transform t)
    { targets.Add(t); }
    public void TargetExit(Transform t)
    { targets.Remove(t); }

    public void GetDamage(int i, Types t, Transform p)
    { health -= i; }
}
