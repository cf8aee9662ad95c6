/*
 * Publishes the player's transform through the static t once Awake runs.
 */
using UnityEngine;

public class Player : MonoBehaviour {
  public static Transform t;
  void Awake () {
    t = transform;
  }
}
