/*
 * Fires a projectile at a target set by SetDetails, applies damage to whatever it hits, and
 * deactivates it on a timer. SetDetails must run before the object is enabled, because OnEnable
 * reads the target position.
 */
using System.Collections.Generic;
using UnityEngine;

public class Projectile : MonoBehaviour
{
    public bool directAttack;
    public float disableTimer, speed;

    Rigidbody rigid;
    int damage;
    Enemy.Types type;

    List<string> friends = new List<string>();
    Transform parent;
    Vector3 targetPos;
    void Awake()
    {
        rigid = GetComponent<Rigidbody>();
    }

    public void SetDetails(Vector3 v, int i, Enemy.Types t, Transform p, List<string> f)
    {
        targetPos = v;
        damage = i;
        type = t;
        parent = p;
        friends = f;
    }

    void OnEnable()
    {
        // Direct attacks appear at the target without travelling and stay active through hits
        // until the timer ends.
        if (directAttack)
        { transform.position = targetPos; }

        else
        { rigid.velocity = (targetPos - transform.position).normalized * speed; }
        Invoke("DisableObject", disableTimer);
    }

    void OnTriggerEnter(Collider other)
    {
        // Skips the shooter, other triggers, and any collider named in the friends list.
        if ((other.name == parent.name) || other.isTrigger || friends.Contains(other.name))
        { return; }

        if (other.CompareTag("Player"))
        { other.GetComponent<BaseCharacterController>().GetDamage(damage); }

        else if (other.CompareTag("Companion") || other.CompareTag("Enemy"))
        { other.GetComponent<Enemy>().GetDamage(damage, type, parent); }

        if (!directAttack)
        { gameObject.SetActive(false); }
    }
    void DisableObject()
    { gameObject.SetActive(false); }
    /// <summary>
    /// Cancels the pending timer so that an early disable can't cut short the next activation.
    /// </summary>
    void OnDisable()
    { CancelInvoke("DisableObject"); }
}
