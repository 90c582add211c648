/*
 * Relays this trigger's enter and exit events to the Enemy on this object or a parent, as target
 * transforms.
 */
using UnityEngine;

public class EnemyDetector : MonoBehaviour
{
    Enemy enemy;
    void Start()
    { enemy = GetComponentInParent<Enemy>(); }
    void OnTriggerEnter(Collider other)
    { enemy.TargetEnter(other.transform); }
    void OnTriggerExit(Collider other)
    { enemy.TargetExit(other.transform); }
}
