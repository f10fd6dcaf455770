/*
 * Holds the shared money balance and redraws it every frame as 15 zero-padded digits in
 * dot-separated groups of three, capping it at 999999999999999 so it fits. PlusMoney adds
 * 2500000000 and sets the story part to 5.
 */
using UnityEngine;
using TMPro;

public class Home : MonoBehaviour
{
    public static long score;
    private int[] ScoreDigits = new int[15];
    public TextMeshProUGUI Score;
    public static long ScoreForLenght;
    void Update()
    {
        if (score >= 999999999999999) {
            score = 999999999999999;
        }
        ScoreForLenght = score;
        // Digits are taken lowest first, so 1234567 shows as 000.000.001.234.567$, and a score of
        // 0 or below shows all zeros.
        for (int i = 0; i < 15; i++)
        {
            if (ScoreForLenght > 0) {
                ScoreDigits[i] = (int)(ScoreForLenght % 10);
                ScoreForLenght = ScoreForLenght / 10;
            } else {
                ScoreDigits[i] = 0;
            }
        }
        Score.text = ScoreDigits[14] + "" + ScoreDigits[13] + "" + ScoreDigits[12] +"." + ScoreDigits[11] + "" +  ScoreDigits[10] + "" + ScoreDigits[9] + "." + ScoreDigits[8] + "" + ScoreDigits[7] + "" + ScoreDigits[6]+ "." + ScoreDigits[5] + "" +  ScoreDigits[4] + "" + ScoreDigits[3] + "." + ScoreDigits[2] + "" +  ScoreDigits[1] + "" + ScoreDigits[0] + "$";
    }

     public void PlusMoney()
    {
        score = score + 2500000000;
        Story.unlockPart = 5;
    }
}
