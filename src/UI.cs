/*
 * The static getters read the top and bottom texts of the instance that last ran Awake, and throw
 * if none has.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI : MonoBehaviour {
  public Text top, bottom;
  static UI self;
  public static Text topText { get { return self.top; } }
  public static Text bottomText { get { return self.bottom; } }
  void Awake () {
    self = this;
  }
}
