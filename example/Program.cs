// Plays mission 2; prints money plus markers left.
using UnityEngine;
using UnityEngine.UI;

new UI { top = new Text (), bottom = new Text () };
new Stashes ();
new Boss ();
var player = new Player ();
var root = new GameObject ("Stashes");
for (var i = 0; i < 5; i++) {
  new GameObject ("Stash") { parent = root, position = new Vector3 (i * 10, 0, 0) };
}
Missions.currentMission = 2;
for (var f = 0; f < 70; f++) {
  // Integer division holds the player on each stash for ten frames (f = 37 gives x = 30), then
  // returns it to x = 0 for the last twenty frames.
  player.position = new Vector3 (f < 50 ? f / 10 * 10 : 0, 0, 0);
  MonoBehaviour.Frame ();
}
System.Console.WriteLine (Missions.money + MiniMap.markers.Count);
