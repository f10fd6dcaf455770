using UnityEngine;
using TMPro;

/// <summary>
/// Holds the global balance and draws it as 15 digits in groups of three.
/// </summary>
public class Home : MonoBehaviour
{
    public static long score;
    private int[] ScoreText = new int[15];
    public TextMeshProUGUI Score;
    public static long ScoreForLenght;
    void Update()
    {
        // Caps the balance at 15 nines so it always fits the 15 digits drawn below.
        if (score >= 999999999999999) {
            score = 999999999999999;
        }
        ScoreForLenght = score;
        // Splits into digits from the lowest up; digits past the number's length become 0, so 1234
        // shows as 000.000.000.001.234$.
        for (int i = 0; i < 15; i++)
        {
            if (ScoreForLenght > 0) {
                ScoreText[i] = (int)(ScoreForLenght % 10);
                ScoreForLenght = ScoreForLenght / 10;
            } else {
                ScoreText[i] = 0;
            }
        }
        Score.text = ScoreText[14] + "" + ScoreText[13] + "" + ScoreText[12] +"." + ScoreText[11] + "" +  ScoreText[10] + "" + ScoreText[9] + "." + ScoreText[8] + "" + ScoreText[7] + "" + ScoreText[6]+ "." + ScoreText[5] + "" +  ScoreText[4] + "" + ScoreText[3] + "." + ScoreText[2] + "" +  ScoreText[1] + "" + ScoreText[0] + "$";
    }

     public void PlusMoney()
    {
        score = score + 2500000000;
        Story.unlockPart = 5;
    }
}
