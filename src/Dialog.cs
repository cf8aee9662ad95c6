/// <summary>
/// Queues phrases one per line; StartDialog shows them in the bottom UI text, clears the queue and
/// sets ended.
/// </summary>
public class Dialog {
  public static Dialog self = new Dialog ();
  public static bool ended;
  static string text = "";
  public static void AddPhrase (string phrase) {
    text += phrase + "\n";
  }
  public void StartDialog () {
    UI.bottomText.text = text;
    text = "";
    ended = true;
  }
}
