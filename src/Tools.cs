/*
 * Measures the distance between two transforms' positions, and picks the Russian or English string
 * from the current UI culture.
 */
using UnityEngine;
using System.Globalization;

public static class Tools {
  public static float getDist (Transform a, Transform b) {
    return Vector3.Distance (a.position, b.position);
  }
  public static string t (string ru, string en) {
    return CultureInfo.CurrentUICulture.Name.StartsWith ("ru") ? ru : en;
  }
}
