/// <summary>
/// Complete adds the reward to money and advances the current mission number.
/// </summary>
public class Missions {
  public static Missions self = new Missions ();
  public static int currentMission, money;
  public void Complete (int reward) {
    money += reward;
    currentMission++;
  }
}
