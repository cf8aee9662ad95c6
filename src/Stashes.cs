using UnityEngine;
using System.Collections;

public class Stashes : MonoBehaviour {
  bool started;
  Transform[] stashes;
  int currentStash = 1;
  void Update () {
    // Update polls every frame until mission 2 begins; the started flag ensures the coroutine is
    // launched only once.
    if (!started && Missions.currentMission == 2) {
      // GetComponentsInChildren also returns the parent's own Transform, which lands at index 0,
      // so the scan below starts at 1.
      stashes = GameObject.Find ("Stashes").GetComponentsInChildren<Transform> ();
      StartCoroutine (Mission ());
      started = true;
    }
  }
  IEnumerator Mission () {
    MiniMap.AddMarker (Boss.t, "Point", Color.yellow);
    yield return new WaitUntil (() => Tools.getDist (Player.t, Boss.t) < 4);
    Boss.t.rotation = Quaternion.LookRotation (Player.t.position - Boss.t.position);
    Dialog.AddPhrase (Tools.t ("Барыга спрятал в городе несколько заначек", "Dealer hid few stashes in the city"));
    Dialog.AddPhrase (Tools.t ("Найди их и принеси мне как можно быстрее", "Find them and bring them to me as soon as possible"));
    Dialog.self.StartDialog ();
    yield return new WaitUntil (() => Dialog.ended);
    // currentStash starts at 1, so the found count is currentStash - 1, and the loop exits once
    // five are collected (currentStash reaches 6).
    UI.topText.text = string.Format (Tools.t ("Заначек найдено {0} / 5", "Stashes found {0} / 5"), currentStash - 1);
    WaitForSeconds wait = new WaitForSeconds (0.1f);
    int j = 0;
    while (currentStash < 6) {
      for (var i = 1; i < stashes.Length; i++) {
        // Destroyed stashes compare equal to null in Unity, so collected ones are skipped on later
        // passes.
        if (stashes [i] != null && Tools.getDist (Player.t, stashes [i]) < 4f) {
          MiniMap.RemoveMarker (stashes [i]);
          Destroy (stashes [i].gameObject);
          currentStash++;
          UI.topText.text = string.Format (Tools.t ("Заначек найдено {0} / 5", "Stashes found {0} / 5"), currentStash - 1);
        }
        else if (j == 0) {
          MiniMap.AddMarker (stashes [i], "Point", Color.blue);
        }
      }
      j++;
      yield return wait;
    }
    MiniMap.AddMarker (Boss.t, "Point", Color.yellow);
    UI.bottomText.text = Tools.t ("Вернитесь к боссу", "Back to the boss");
    UI.topText.text = string.Empty;
    yield return new WaitUntil (() => Tools.getDist (Player.t, Boss.t) < 4);
    // Mission pays 500 once the player returns within 4 units of the boss.
    Missions.self.Complete (500);
  }
}
