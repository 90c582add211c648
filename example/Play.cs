// Plays the engine's part in one encounter.
using UnityEngine;

// Builds a player-tagged hero with 10 health and an archer whose child Range object carries a
// detector, fires an arrow at the first detected target, advances the clock and prints the
// outcome.
var hero = new GameObject("Hero") { tag = "Player" };
var heroCollider = hero.AddComponent<Collider>();
var character = hero.AddComponent<BaseCharacterController>();
character.health = 10;
hero.transform.position = new(3, 4, 0);
var archer = new GameObject("Archer");
var archerCollider = archer.AddComponent<Collider>();
var enemy = archer.AddComponent<Enemy>();
var range = new GameObject("Range");
range.transform.parent = archer.transform;
range.AddComponent<EnemyDetector>();
range.SetActive(true);

range.SendMessage("OnTriggerEnter", heroCollider);

var arrow = new GameObject("Arrow");
var rigid = arrow.AddComponent<Rigidbody>();
var projectile = arrow.AddComponent<Projectile>();
projectile.speed = projectile.disableTimer = 5;
// targets[0] throws unless the trigger message to Range added an entry to targets.
projectile.SetDetails(enemy.targets[0].position, 3, Enemy.Types.Ranged, archer.transform, []);
arrow.SetActive(true);
arrow.SendMessage("OnTriggerEnter", archerCollider);
if (arrow.activeSelf)
{ arrow.SendMessage("OnTriggerEnter", heroCollider); }

projectile.directAttack = true;
// Re-runs Awake, OnEnable and Start only if the arrow was deactivated meanwhile; otherwise
// SetActive returns early.
arrow.SetActive(true);
MonoBehaviour.Pass(5);

range.SendMessage("OnTriggerExit", heroCollider);
System.Console.WriteLine($"velocity {rigid.velocity}, health {character.health}, landed at {arrow.transform.position}, {(arrow.activeSelf ? "active" : "gone")}, {enemy.targets.Count} targets");
