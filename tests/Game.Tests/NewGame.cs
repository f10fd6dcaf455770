using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The game state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new game as a first start makes it: no saved game, the statics that nothing loads back at
/// zero, every video ending Finished, then the scripts loaded as the player loads them.
/// </summary>
public class NewGame
{
    public static Engine Start()
    {
        PlayerPrefs.DeleteAll();
        Save1.sv = new Save1.Save();
        Save1.paused = 0;
        Save1.paused1 = 0;
        PDM.ts = 0;
        Office.ts = 0;
        Advertisement.result = ShowResult.Finished;
        return Player.Load();
    }
}
