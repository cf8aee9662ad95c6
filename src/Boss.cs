/*
 * Publishes the boss's transform through the static t once Awake runs.
 */
using UnityEngine;

public class Boss : MonoBehaviour {
  public static Transform t;
  void Awake () {
    t = transform;
  }
}
