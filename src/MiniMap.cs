/*
 * Keeps one color per marked transform: adding the same target again overwrites its color, and the
 * icon is ignored.
 */
using UnityEngine;
using System.Collections.Generic;

public static class MiniMap {
  public static Dictionary<Transform, Color> markers = new Dictionary<Transform, Color> ();
  public static void AddMarker (Transform target, string icon, Color color) {
    markers [target] = color;
  }
  public static void RemoveMarker (Transform target) {
    markers.Remove (target);
  }
}
